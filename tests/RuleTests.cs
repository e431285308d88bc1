/*
 * Checks the rules that the ServiceConfiguration registration routines keep on a Unity container.
 * A routine that needs the current user throws and leaves nothing behind. When routines overlap,
 * the first one run decides what stays registered. Named custom-field repositories take their
 * table number, data folder and file number from the container's connection. Each test builds a
 * fresh container with NewContainer, runs routines in a fixed order, then resolves services and
 * compares what comes back.
 */
using System;
using System.Linq;
using Sage.LANRENO.AccountingCore.Enums.PJ;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.ApplicationSettings.Interfaces;
using Sage.LANRENO.AccountingServices.AP.Interfaces;
using Sage.LANRENO.AccountingServices.CN.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.GL;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess.DocumentContacts;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ.BusinessProcess.DocumentContacts;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;
using Sage.LANRENO.Mobile.RolesProviderService;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Service_Interfaces;
using Unity;
using Xunit;
using static Sage.LANRENO.AccountingServiceConfiguration.Tests.CallerParts;

namespace Sage.LANRENO.AccountingServiceConfiguration.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void RolesNeedTheCurrentUserAndRegisterNothingWithoutIt()
        {
            // Built without a current user, so any routine that reads the user must fail.
            var container = NewContainer(withUser: false);

            Assert.Throws<InvalidOperationException>(() => ServiceConfiguration.RolesProviderService(container));
            // The failed call must not leave a partial registration, so the roles service is still
            // absent afterwards.
            Assert.False(container.IsRegistered<IRolesProviderService>());
            // Uses its own fresh container so that the earlier failure cannot affect this
            // routine's outcome.
            Assert.Throws<InvalidOperationException>(() => ServiceConfiguration.PJDCommitmentChangeOrderFullService(NewContainer(withUser: false)));
        }

        [Fact]
        public void DocumentContactsKeepTheFirstCallersType()
        {
            var container = NewContainer();
            // The RFI call runs first and registers the type helper, so the later Submittals call
            // adds nothing of its own.
            ServiceConfiguration.PJDocumentContactService(container, PJDocumentType.RFI);
            ServiceConfiguration.PJDocumentContactService(container, PJDocumentType.Submittals);

            Assert.IsType<RFIDocumentTypeHelper>(container.Resolve<IDocumentTypeHelper>());
            // Because the Submittals call is ignored, the submittal repository is never
            // registered.
            Assert.False(container.IsRegistered<IPJDSubmittalRepository>());
        }

        [Fact]
        public void DocumentContactsRefuseATypeWithNoCase()
        {
            var container = NewContainer();

            // Casting 99 gives a document type with no case in the routine, which throws
            // NotImplementedException before any helper is registered.
            Assert.Throws<NotImplementedException>(() => ServiceConfiguration.PJDocumentContactService(container, (PJDocumentType)99));
            Assert.False(container.IsRegistered<IDocumentTypeHelper>());
        }

        /// <summary>
        /// Each row holds two routines in run order and the handler type expected afterwards. With
        /// the general handler routine first, the change-request handler resolves as the no-op
        /// type. In the reverse order it resolves as the real one.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, Action<IUnityContainer>, Type> HandlerOrders => new TheoryData<Action<IUnityContainer>, Action<IUnityContainer>, Type>
        {
            { ServiceConfiguration.PJDTransactionHandlerService, ServiceConfiguration.PJDCRTransactionHandlerService, typeof(PJDCRNoOpTransactionHandlerService) },
            { ServiceConfiguration.PJDCRTransactionHandlerService, ServiceConfiguration.PJDTransactionHandlerService, typeof(PJDCRTransactionHandlerService) },
        };

        [Theory]
        [MemberData(nameof(HandlerOrders))]
        public void TheFirstTransactionHandlerRoutineDecidesTheHandler(Action<IUnityContainer> first, Action<IUnityContainer> second, Type expected)
        {
            var container = NewContainer();
            first(container);
            second(container);

            Assert.IsType(expected, container.Resolve<IPJDCRTransactionHandlerService>());
        }

        /// <summary>
        /// Each row holds an entry routine, the only data file its connection should open, and
        /// repository names that double as table numbers.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, string, string[]> NamedCustomFields => new TheoryData<Action<IUnityContainer>, string, string[]>
        {
            { ServiceConfiguration.PJRFIFullService, "DOCUMENT.PJD", new[] { "5" } },
            {
                c =>
                {
                    // These four routines share MASTER.JCM, and together they register the names
                    // 20 to 23.
                    ServiceConfiguration.JCJobService(c);
                    ServiceConfiguration.ExtraService(c);
                    ServiceConfiguration.CostCodeService(c);
                    ServiceConfiguration.CategoryService(c);
                },
                "MASTER.JCM", new[] { "20", "21", "22", "23" }
            },
            { ServiceConfiguration.GLService, "MASTER.GLM", new[] { "10", "11", "12", "13" } },
        };

        [Theory]
        [MemberData(nameof(NamedCustomFields))]
        public void NamedCustomFieldsComeFromTheCallersConnection(Action<IUnityContainer> entry, string dataFile, string[] names)
        {
            var container = NewContainer();
            // The cast assumes NewContainer registers a TestPervasiveConnect, whose FileNumbers
            // records each data file that was opened and the number it got.
            var connection = (TestPervasiveConnect)container.Resolve<IPervasiveConnect>();
            entry(container);

            // Exactly one key means the routines opened only the expected data file.
            Assert.Equal(new[] { dataFile }, connection.FileNumbers.Keys.ToArray());
            foreach (var name in names)
            {
                var repository = container.Resolve<ICustomFieldsRepository>(name);
                // Field reads private state by reflection, so repository "20" must hold table 20,
                // and so on for each name.
                Assert.Equal(int.Parse(name), Field(repository, "m_TableNumber"));
                Assert.Equal("/company", Field(repository, "m_DataFolder"));
                // The file number must match the one the connection handed out for that data file.
                Assert.Equal(connection.FileNumbers[dataFile], Field(repository, "m_FileNum"));
            }
        }

        /// <summary>
        /// Each row holds a first routine, a second routine that overlaps it, the service to
        /// resolve, and its registration name, where null means the default registration.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, Action<IUnityContainer>, Type, string> SecondCalls => new TheoryData<Action<IUnityContainer>, Action<IUnityContainer>, Type, string>
        {
            { ServiceConfiguration.ABPersonCustomFieldsService, ServiceConfiguration.ABPersonCustomFieldsService, typeof(ICustomFieldsRepository), "1" },
            { ServiceConfiguration.CNContractDescriptionService, ServiceConfiguration.CNContractDescriptionService, typeof(ICNContractDescriptionService), null },
            { ServiceConfiguration.CNContractItemService, ServiceConfiguration.CNContractItemService, typeof(ICNContractItemService), null },
            { ServiceConfiguration.TaskSecurityService, ServiceConfiguration.ApplicationStatusService, typeof(ITaskSecurityService), null },
            { ServiceConfiguration.GLAccountRepository, ServiceConfiguration.GLAccountService, typeof(IGLMAccountRepository), null },
            { ServiceConfiguration.GLPrefixServices, ServiceConfiguration.GLPrefixServices, typeof(IGLPrefixService), "PA" },
            { ServiceConfiguration.APService, ServiceConfiguration.APService, typeof(IAPService), null },
        };

        [Theory]
        [MemberData(nameof(SecondCalls))]
        public void TheFirstRegistrationWinsAndKeepsItsSingleton(Action<IUnityContainer> first, Action<IUnityContainer> second, Type service, string name)
        {
            var container = NewContainer();
            first(container);
            // Resolving before the second call fixes the instance that later registrations must
            // not replace.
            var before = container.Resolve(service, name);

            second(container);

            // Same instance, so the second call neither re-registered the service nor reset its
            // lifetime.
            Assert.Same(before, container.Resolve(service, name));
        }

        [Fact]
        public void LifetimesFollowTheirRegistrations()
        {
            var container = NewContainer();
            ServiceConfiguration.LicenseService(container);
            ServiceConfiguration.NamedFileLookupService(container);
            ServiceConfiguration.PJSectionedNumberService(container, PJNumberType.ChangeRequest);
            // The child is created after all registrations, so it inherits them.
            var child = container.CreateChildContainer();

            // The proxy is one instance per container: the parent reuses its own, and the child
            // gets a separate one.
            Assert.NotSame(container.Resolve<ILicenseProxyService>(), child.Resolve<ILicenseProxyService>());
            Assert.Same(container.Resolve<ILicenseProxyService>(), container.Resolve<ILicenseProxyService>());
            // The admin service is a single instance that the parent and child share.
            Assert.Same(container.Resolve<ILicenseAdminService>(), child.Resolve<ILicenseAdminService>());
            // The lookup mapper and the sectioned number service are transient, so every resolve
            // returns a new object.
            Assert.NotSame(container.Resolve<INamedFilesLookupDataMapper>(), container.Resolve<INamedFilesLookupDataMapper>());
            Assert.NotSame(container.Resolve<IPJSectionedNumberService>(), container.Resolve<IPJSectionedNumberService>());
        }
    }
}
