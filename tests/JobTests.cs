/*
 * Checks, job by job, that each ServiceConfiguration entry routine wires its services on its own.
 * Every test builds a fresh container through Run, calls one or a few routines, resolves
 * interfaces and asserts the exact concrete class. Table-driven theories pair a routine, converted
 * from a method group to Action<IUnityContainer>, with its interface and expected class, and share
 * AssertResolves. Some tests reach into resolved objects through Field and AuditKey to confirm
 * that registration names carry the right audit key, prefix or table number into the objects
 * built.
 */
using System;
using Sage.Business.Security;
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.AB;
using Sage.LANRENO.AccountingServices.AB.Interfaces;
using Sage.LANRENO.AccountingServices.AP;
using Sage.LANRENO.AccountingServices.AP.Interfaces;
using Sage.LANRENO.AccountingServices.AR;
using Sage.LANRENO.AccountingServices.ApplicationSettings;
using Sage.LANRENO.AccountingServices.ApplicationSettings.Interfaces;
using Sage.LANRENO.AccountingServices.CM;
using Sage.LANRENO.AccountingServices.CN;
using Sage.LANRENO.AccountingServices.CN.Interfaces;
using Sage.LANRENO.AccountingServices.Common;
using Sage.LANRENO.AccountingServices.Company;
using Sage.LANRENO.AccountingServices.EQ;
using Sage.LANRENO.AccountingServices.GL;
using Sage.LANRENO.AccountingServices.GL.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.Service.AR;
using Sage.LANRENO.AccountingServices.Interfaces.Service.CM;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.Service.EQ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.GL;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess.DocumentContacts;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Service.TX;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ.CommitmentChangeOrder.BusinessProcess;
using Sage.LANRENO.AccountingServices.JC.Category;
using Sage.LANRENO.AccountingServices.JC.CostCode;
using Sage.LANRENO.AccountingServices.JC.Extra;
using Sage.LANRENO.AccountingServices.JC.Job;
using Sage.LANRENO.AccountingServices.JC.StandardCategory;
using Sage.LANRENO.AccountingServices.JC.StandardCostCode;
using Sage.LANRENO.AccountingServices.PR.Interfaces.Services.Prefill;
using Sage.LANRENO.AccountingServices.Services.JC;
using Sage.LANRENO.AccountingServices.Services.JC.Validator;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ.BusinessProcess.DocumentContacts;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.CommitmentChangeOrder;
using Sage.LANRENO.AccountingServices.Services.PJ.Logging;
using Sage.LANRENO.AccountingServices.Services.PJ.Validator;
using Sage.LANRENO.AccountingServices.TX;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.AccountingCore.Enums.PJ;
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;
using Sage.LANRENO.LicenseAdmin.Core.Services;
using Sage.LANRENO.LicenseAdmin.Infrastructure.Services;
using Sage.LANRENO.Mobile.RolesProviderService;
using Sage.LANRENO.TimeEntryServices.Interfaces.Services;
using Sage.LANRENO.TimeEntryServices.Services;
using Sage.LANRENO.TimeEntryServices.Transactions.Interface_Transactions.Validators;
using Unity;
using Xunit;
using static Sage.LANRENO.AccountingServiceConfiguration.Tests.CallerParts;

namespace Sage.LANRENO.AccountingServiceConfiguration.Tests
{
    /// <summary>
    /// One test a job: a new container with the caller's parts, the job's entry routine, then the
    /// service resolved to the class its registration names.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Each call builds its own container, so no test sees another's registrations. The
        /// container is returned so a test can run further routines on it before resolving, as the
        /// field report and contact tests do.
        /// </summary>
        private static IUnityContainer Run(Action<IUnityContainer> entry)
        {
            var container = NewContainer();
            entry(container);
            return container;
        }

        /// <summary>
        /// Resolves the service through its default, unnamed registration. A missing registration
        /// makes Resolve throw before the type check runs.
        /// </summary>
        private static void AssertResolves(Action<IUnityContainer> entry, Type service, Type expected)
        {
            // Assert.IsType demands the exact runtime type, so a registration mapping to a
            // subclass or wrapper of expected fails just like a wrong class.
            Assert.IsType(expected, Run(entry).Resolve(service));
        }

        /// <summary>
        /// Reads the key two levels down: the logged object's m_AuditSetupRepository, then that
        /// repository's m_MetaDataKey. A non-string value makes the cast throw, while a null key
        /// passes through and fails the caller's Assert.Equal.
        /// </summary>
        private static string AuditKey(object logged) =>
            (string)Field(Field(logged, "m_AuditSetupRepository"), "m_MetaDataKey");

        [Fact]
        public void TimeEntryNamedFileLookup()
        {
            // The routine converts to Action<IUnityContainer> only because its sole parameter is
            // the container.
            AssertResolves(ServiceConfiguration.NamedFileLookupService, typeof(INamedFilesLookupService), typeof(NamedFilesLookupService));
        }

        /// <summary>
        /// Each row is routine, interface, expected class. MemberData turns every row into its own
        /// case, so a failing row names its routine without stopping the others.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, Type, Type> GridLookUps => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.JCMJobLookUpService, typeof(IJCMJobLookUpService), typeof(JCMJobLookUpService) },
            { ServiceConfiguration.JCMCostCodeLookUpService, typeof(IJCMCostCodeLookUpService), typeof(JCMCostCodeLookUpService) },
            { ServiceConfiguration.JCMCategoriesLookUpService, typeof(IJCMCategoriesLookUpService), typeof(JCMCategoriesLookUpService) },
            { ServiceConfiguration.JCMExtrasLookUpService, typeof(IJCMExtrasLookUpService), typeof(JCMExtrasLookUpService) },
            { ServiceConfiguration.EQMCostCodeLookUpService, typeof(IEQMCostCodeLookUpService), typeof(EQMCostCodeLookUpService) },
            { ServiceConfiguration.EQPayrollLookupService, typeof(IEQPayrollLookupService), typeof(EQPayrollLookupService) },
        };

        [Theory]
        [MemberData(nameof(GridLookUps))]
        public void TimeEntryGridLookUps(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        [Fact]
        public void PayrollTransactionValidation()
        {
            // IPRTransactionValidator has no members, so this checks only that the registration
            // exists and points at PRInterfaceTransactionValidator.
            AssertResolves(ServiceConfiguration.PRInterfaceTransactionValidator, typeof(IPRTransactionValidator), typeof(PRInterfaceTransactionValidator));
        }

        [Fact]
        public void PayrollTransactionPrefill()
        {
            // The interface name lacks the InterfaceTransaction part carried by both the routine
            // and the class, so this mapping is pinned explicitly.
            AssertResolves(ServiceConfiguration.PRInterfaceTransactionPrefillService, typeof(IPRPrefillService), typeof(PRInterfaceTransactionPrefillService));
        }

        /// <summary>
        /// In the last row, the routine is named PJCRChangeRequestNotesService, but it must
        /// register IPJChangeRequestNotesService to PJChangeRequestNotesService, which lack the CR.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, Type, Type> ChangeRequests => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.PJChangeRequestFullService, typeof(IPJChangeRequestFullService), typeof(PJChangeRequestFullService) },
            { ServiceConfiguration.PJDCRSaveBaseChangeRequestService, typeof(IPJDCRSaveBaseChangeRequestService), typeof(PJDCRSaveBaseChangeRequestService) },
            { ServiceConfiguration.PJDCRSaveChangeRequestTabService, typeof(IPJDCRSaveChangeRequestTabService), typeof(PJDCRSaveChangeRequestTabService) },
            { ServiceConfiguration.PJDCRGridLineService, typeof(IPJDCRGridLineService), typeof(PJDCRGridLineService) },
            { ServiceConfiguration.PJDCRPriceCostSectionService, typeof(IPJDCRPriceCostSectionService), typeof(PJDCRPriceCostSectionService) },
            { ServiceConfiguration.PJDCRChangeRequestAuxiliaryService, typeof(IPJDCRChangeRequestAuxiliaryService), typeof(PJDCRChangeRequestAuxiliaryService) },
            { ServiceConfiguration.PJCRChangeRequestNotesService, typeof(IPJChangeRequestNotesService), typeof(PJChangeRequestNotesService) },
        };

        [Theory]
        [MemberData(nameof(ChangeRequests))]
        public void ChangeRequestServices(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        [Fact]
        public void ChangeOrdersRegisterTheLicenceServices()
        {
            // Only the change order routine runs here, yet ILicenseAdminService must resolve too.
            // The routine therefore registers the licence service itself instead of depending on
            // LicenseService having run.
            var container = Run(ServiceConfiguration.PJDChangeOrderFullService);

            Assert.IsType<PJDChangeOrderFullService>(container.Resolve<IPJDChangeOrderFullService>());
            Assert.IsType<LicenseAdminService>(container.Resolve<ILicenseAdminService>());
        }

        [Fact]
        public void CommitmentChangeOrders()
        {
            // One routine must leave four services resolvable, including the shared
            // IDocumentTypeHelper.
            var container = Run(ServiceConfiguration.PJDCommitmentChangeOrderFullService);

            Assert.IsType<PJDCommitmentChangeOrderFullService>(container.Resolve<IPJDCommitmentChangeOrderFullService>());
            Assert.IsType<PJDCommitmentChangeOrderDetailService>(container.Resolve<IPJDCommitmentChangeOrderDetailService>());
            Assert.IsType<PJCommitmentChangeOrderStatusService>(container.Resolve<IPJCommitmentChangeOrderStatusService>());
            // Which class IDocumentTypeHelper maps to depends on the routine and document type
            // that filled the container. Here it is the commitment change order helper, while
            // DocumentContactsByType expects LaborDocumentTypeHelper for the same interface.
            Assert.IsType<CommitmentChangeOrderDocumentTypeHelper>(container.Resolve<IDocumentTypeHelper>());
        }

        public static TheoryData<Action<IUnityContainer>, Type, Type> Rfis => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.PJRFIFullService, typeof(IPJRFIFullService), typeof(PJRFIFullService) },
            { ServiceConfiguration.PJRFIBrowseRFIService, typeof(IPJRFIBrowseRFIService), typeof(PJRFIBrowseRFIService) },
        };

        [Theory]
        [MemberData(nameof(Rfis))]
        public void RequestsForInformation(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        [Fact]
        public void Transmittals()
        {
            AssertResolves(ServiceConfiguration.PJTransmittalFullService, typeof(IPJTransmittalFullService), typeof(PJTransmittalFullService));
        }

        [Fact]
        public void DocumentContactsByType()
        {
            // PJDocumentContactService takes a PJDocumentType after the container, so a lambda
            // adapts it to Action<IUnityContainer>. With FieldReportLabor the assertion below
            // expects LaborDocumentTypeHelper, so changing the argument means changing the
            // expected helper as well.
            var container = Run(c => ServiceConfiguration.PJDocumentContactService(c, PJDocumentType.FieldReportLabor));

            Assert.IsType<PJDocumentContactService>(container.Resolve<IPJDocumentContactService>());
            Assert.IsType<LaborDocumentTypeHelper>(container.Resolve<IDocumentTypeHelper>());
        }

        [Fact]
        public void FieldReportsLogEachSectionUnderItsOwnAuditKey()
        {
            // Both routines run on one container. The assertions need both services and all four
            // section loggers resolvable after the pair.
            var container = Run(ServiceConfiguration.PJFRFieldReportMasterService);
            ServiceConfiguration.PJFRSendToPayrollService(container);

            Assert.IsType<PJFRFieldReportMasterService>(container.Resolve<IPJFRFieldReportMasterService>());
            Assert.IsType<PJFRSendToPayrollService>(container.Resolve<IPJFRSendToPayrollService>());
            // Each section entity closes ILoggingService<T> separately, and each closed type must
            // yield a logger with its own key. For example, ILoggingService<PJFRExtraFull> must
            // give a repository whose m_MetaDataKey is PJF_FIELDREPORTS_EXTRA, not the labor key.
            Assert.Equal("PJF_FIELDREPORTS_LABOR", AuditKey(container.Resolve<ILoggingService<PJFRLaborFull>>()));
            Assert.Equal("PJF_FIELDREPORTS_JOURNAL_ENTRY", AuditKey(container.Resolve<ILoggingService<PJFRJournalEntryFull>>()));
            Assert.Equal("PJF_FIELDREPORTS_EXTRA", AuditKey(container.Resolve<ILoggingService<PJFRExtraFull>>()));
            Assert.Equal("PJF_FIELDREPORTS_SUBCONTRACTOR_HRS_WORKED", AuditKey(container.Resolve<ILoggingService<PJFRSubcontractorHrsWorked>>()));
        }

        /// <summary>
        /// PJJobServiceValidator has a routine of its own, separate from PJService.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, Type, Type> ProjectJobs => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.PJService, typeof(IPJService), typeof(PJService) },
            { ServiceConfiguration.PJJobServiceValidator, typeof(IPJJobServiceValidator), typeof(PJJobServiceValidator) },
        };

        [Theory]
        [MemberData(nameof(ProjectJobs))]
        public void ProjectJobServices(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        /// <summary>
        /// The fourth column is the name under which the routine must also register an
        /// IAuditSetupService, e.g. CategoryService with JCM_MASTER_CATEGORY.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, Type, Type, string> JobCostSetup => new TheoryData<Action<IUnityContainer>, Type, Type, string>
        {
            { ServiceConfiguration.JCJobService, typeof(IJCJobService), typeof(JCJobService), "JCM_MASTER_JOB" },
            { ServiceConfiguration.CategoryService, typeof(ICategoryService), typeof(CategoryService), "JCM_MASTER_CATEGORY" },
            { ServiceConfiguration.CostCodeService, typeof(ICostCodeService), typeof(CostCodeService), "JCM_MASTER_COST_CODE" },
            { ServiceConfiguration.ExtraService, typeof(IExtraService), typeof(ExtraService), "JCM_MASTER_EXTRA" },
            { ServiceConfiguration.StandardCategoryService, typeof(IStandardCategoryService), typeof(StandardCategoryService), "JCM_MASTER_STANDARD_CATEGORY" },
            { ServiceConfiguration.StandardCostCodeService, typeof(IStandardCostCodeService), typeof(StandardCostCodeService), "JCM_MASTER_STANDARD_COST_CODE" },
        };

        [Theory]
        [MemberData(nameof(JobCostSetup))]
        public void JobCostSetupServicesAndTheirAuditService(Action<IUnityContainer> entry, Type service, Type expected, string auditKey)
        {
            var container = Run(entry);

            Assert.IsType(expected, container.Resolve(service));
            // Resolves by name, so the routine must register IAuditSetupService under exactly
            // auditKey or this Resolve throws.
            var audit = container.Resolve<IAuditSetupService>(auditKey);
            // The registration name and the key inside the service's repository must agree. A
            // registration named JCM_MASTER_JOB whose repository holds another key fails here.
            Assert.Equal(auditKey, AuditKey(audit));
            // Assert.Same compares references, so the audit service's m_CustomDescriptionService
            // and a second Resolve of ICustomDescriptionService must be one instance. A
            // registration that creates a new object per resolve would fail, and the job-cost
            // routine alone must make that interface resolvable.
            Assert.Same(container.Resolve<ICustomDescriptionService>(), Field(audit, "m_CustomDescriptionService"));
        }

        /// <summary>
        /// The two validator rows close the generic IJCValidator over an entity and its key type,
        /// and each must resolve to the matching closed JCValidator.
        /// </summary>
        public static TheoryData<Action<IUnityContainer>, Type, Type> JobCostWork => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.JCCostCodeService, typeof(IJCCostCodeService), typeof(JCCostCodeService) },
            { ServiceConfiguration.JCCategoryService, typeof(IJCCategoryService), typeof(JCCategoryService) },
            { ServiceConfiguration.JCExtraService, typeof(IJCExtraService), typeof(JCExtraService) },
            { ServiceConfiguration.JCMCostCodeValidator, typeof(IJCValidator<JCMCostCode, JCMCostCodeKey>), typeof(JCValidator<JCMCostCode, JCMCostCodeKey>) },
            { ServiceConfiguration.JCMCategoryValidator, typeof(IJCValidator<JCMCategory, JCMCategoryKey>), typeof(JCValidator<JCMCategory, JCMCategoryKey>) },
            { ServiceConfiguration.JCCommitmentService, typeof(IJCCommitmentService), typeof(JCCommitmentService) },
            { ServiceConfiguration.JCCommitmentListService, typeof(IJCCommitmentsListService), typeof(JCCommitmentListService) },
            { ServiceConfiguration.JCCommitmentSettingsService, typeof(IJCCommitmentSettingsService), typeof(JCCommitmentSettingsService) },
            { ServiceConfiguration.ChgMgmtService, typeof(IChgMgmtService), typeof(ChgMgmtService) },
        };

        [Theory]
        [MemberData(nameof(JobCostWork))]
        public void JobCostWorkServices(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        [Fact]
        public void GeneralLedgerWithItsPrefixesAndBaseAccountLog()
        {
            var container = Run(ServiceConfiguration.GLService);

            Assert.IsType<GLService>(container.Resolve<IGLService>());
            // Each prefix is a registration name that must reach both the service and its
            // repository. Resolving with PB must give a service whose m_Type is PB and whose
            // m_GlPrefixRepository also has m_Type PB.
            foreach (var prefix in new[] { "PA", "PB", "PC" })
            {
                var service = container.Resolve<IGLPrefixService>(prefix);
                // This compares a string with an object through object equality, so m_Type must
                // hold a string equal to the prefix.
                Assert.Equal(prefix, Field(service, "m_Type"));
                Assert.Equal(prefix, Field(Field(service, "m_GlPrefixRepository"), "m_Type"));
            }
            // The base account logger must be the specific GLBaseAccountLoggingService carrying
            // the GLM_MASTER_BASE_ACCOUNT key.
            var log = container.Resolve<ILoggingService<GLMBaseAccount>>();
            Assert.IsType<GLBaseAccountLoggingService>(log);
            Assert.Equal("GLM_MASTER_BASE_ACCOUNT", AuditKey(log));
        }

        public static TheoryData<Action<IUnityContainer>, Type, Type> Equipment => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.EQService, typeof(IEQService), typeof(EQService) },
            { ServiceConfiguration.EQEquipmentListRepository, typeof(IEQEquipmentListRepository), typeof(EQEquipmentListRepository) },
            { ServiceConfiguration.EQStandardRevenueCodeListRepository, typeof(IEQStandardRevenueCodeListRepository), typeof(EQStandardRevenueCodeListRepository) },
        };

        [Theory]
        [MemberData(nameof(Equipment))]
        public void EquipmentServices(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        [Fact]
        public void ContactsWithCustomFieldsNamedByType()
        {
            // Four routines stack on one container before any resolve, and the assertions below
            // rely on all their registrations together.
            var container = Run(ServiceConfiguration.ABContactService);
            ServiceConfiguration.ABService(container);
            ServiceConfiguration.ABCompanyCustomFieldsService(container);
            ServiceConfiguration.ABPersonCustomFieldsService(container);

            Assert.IsType<ABContactService>(container.Resolve<IABContactService>());
            Assert.IsType<ABService>(container.Resolve<IABService>());
            Assert.IsType<ABCompanyCustomFieldsService>(container.Resolve<IABCompanyCustomFieldsService>());
            // Custom field repositories are named by table number as a string, so the name "0"
            // must give a repository whose m_TableNumber is 0, and "1" one whose m_TableNumber is
            // 1.
            Assert.Equal(0, Field(container.Resolve<ICustomFieldsRepository>("0"), "m_TableNumber"));
            Assert.Equal(1, Field(container.Resolve<ICustomFieldsRepository>("1"), "m_TableNumber"));
        }

        public static TheoryData<Action<IUnityContainer>, Type, Type> Ledgers => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.APService, typeof(IAPService), typeof(APService) },
            { ServiceConfiguration.ARService, typeof(IARService), typeof(ARService) },
            { ServiceConfiguration.CMService, typeof(ICMService), typeof(CMService) },
            { ServiceConfiguration.CNContractDescriptionService, typeof(ICNContractDescriptionService), typeof(CNContractDescriptionService) },
            { ServiceConfiguration.CNContractItemService, typeof(ICNContractItemService), typeof(CNContractItemService) },
            { ServiceConfiguration.TXService, typeof(ITXService), typeof(TXService) },
        };

        [Theory]
        [MemberData(nameof(Ledgers))]
        public void PayablesReceivablesCashContractsAndTax(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        public static TheoryData<Action<IUnityContainer>, Type, Type> CompanyAndApplication => new TheoryData<Action<IUnityContainer>, Type, Type>
        {
            { ServiceConfiguration.CompanyService, typeof(ICompanyService), typeof(CompanyService) },
            { ServiceConfiguration.ApplicationStatusService, typeof(IApplicationStatusService), typeof(ApplicationStatusService) },
            { ServiceConfiguration.ApplicationInterfacesService, typeof(IApplicationInterfacesService), typeof(ApplicationInterfacesService) },
            { ServiceConfiguration.CustomLabelsService, typeof(ICustomLabelsService), typeof(CustomLabelsService) },
            { ServiceConfiguration.SecuritySetup, typeof(ISecuritySetup), typeof(SecuritySetup) },
            { ServiceConfiguration.MetaDataServiceBase, typeof(ICustomDescriptionService), typeof(CustomDescriptionService) },
        };

        [Theory]
        [MemberData(nameof(CompanyAndApplication))]
        public void CompanyAndApplicationServices(Action<IUnityContainer> entry, Type service, Type expected)
        {
            AssertResolves(entry, service, expected);
        }

        [Fact]
        public void Licensing()
        {
            // LicenseService alone must make three licence interfaces resolvable, the mobile one
            // included.
            var container = Run(ServiceConfiguration.LicenseService);

            Assert.IsType<LicenseProxyService>(container.Resolve<ILicenseProxyService>());
            Assert.IsType<LicenseAdminService>(container.Resolve<ILicenseAdminService>());
            Assert.IsType<MobileLicenseService>(container.Resolve<IMobileLicenseService>());
        }

        [Fact]
        public void MobileRoles()
        {
            AssertResolves(ServiceConfiguration.RolesProviderService, typeof(IRolesProviderService), typeof(RolesProviderService));
        }
    }
}
