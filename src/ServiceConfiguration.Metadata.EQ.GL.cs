/*
 * Sets up dependency injection for the equipment, general ledger and job cost services by mapping
 * interfaces to concrete classes in a Unity container. Each public routine first asks whether its
 * own check type already has a mapping and returns at once if so. Otherwise it adds its mappings
 * and calls the routines for related pieces, so one top-level call such as GLService pulls in a
 * whole tree of registrations, and a second visit to a shared routine stops at its check. Most
 * mappings use a container-controlled lifetime, so the container hands out one shared instance per
 * mapping. Unity builds constructor arguments only when a type is first resolved, so within a
 * routine the order of registration matters for the guards, not for resolution.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Utilities;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingCore.Utilities;
using Sage.LANRENO.AccountingServices.EQ;
using Sage.LANRENO.AccountingServices.EQ.Interfaces;
using Sage.LANRENO.AccountingServices.GL;
using Sage.LANRENO.AccountingServices.GL.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.GL;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.Service.EQ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.GL;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.MetaData;
using Sage.LANRENO.AccountingServices.Services.JC;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.AcctgInfrastructure.Repositories.MetaData;
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;
using Sage.LANRENO.LicenseAdmin.Infrastructure;
using Sage.LANRENO.Mobile.RolesProviderService;
using Sage.LANRENO.TimeEntryServices.Helper;
using Sage.LANRENO.TimeEntryServices.Interfaces.Services;
using Sage.LANRENO.TimeEntryServices.Services;
using Sage.LS1.ASBS.Constants;
using Sage.LANRENO.AccountingCore.Interfaces.Common;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// Registers the metadata dictionary as a shared instance after the repository routines
        /// below. The dictionary mapping is also the guard type and goes in last, so the early
        /// return only takes effect once every earlier call has completed; if one of them throws, a
        /// later call runs the whole routine again.
        /// </summary>
        public static void MetadataDictionary(IUnityContainer container)
        {
            if (container.IsRegistered<IMetadataDictionary>())
            {
                return;
            }

            MetaDataRepository(container);

            CtlSectionsRepository(container);
            CtlCustomListRepository(container);
            TsFieldDataRepository(container);

            container.RegisterType<IMetadataDictionary, MetadataDictionaryPervasive>(new ContainerControlledLifetimeManager());
        }

        public static void MetaDataRepository(IUnityContainer container)
        {
            if (container.IsRegistered<Sage.LANRENO.Accounting.IMetaDataRepository>())
            {
                return;
            }

            // No lifetime manager is given, so Unity uses its default transient lifetime and each
            // resolve builds a new repository instead of sharing one.
            container.RegisterType<Sage.LANRENO.AcctgInfrastructure.Repositories.MetaData.IMetaDataRepository, MetaDataRepository>();
        }

        public static void QXMMasterRepository(IUnityContainer container)
        {
            if(container.IsRegistered<IQXMMasterRepository>())
            {
                return;
            }
            // Like the metadata repository, this mapping uses the default transient lifetime, so
            // each resolve creates a fresh instance.
            container.RegisterType<IQXMMasterRepository, QXMMasterRepository>();
        }

        public static void LookUpDataMapper(IUnityContainer container)
        {
            if (container.IsRegistered<ILookUpDataMapper>())
            {
                return;
            }

            container.RegisterType<ILookUpDataMapper, LookUpDataMapper>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// The service mapping goes in before the equipment-exists repository, so if the repository
        /// step throws, later calls return at the guard and do not try that step again.
        /// </summary>
        public static void EQService(IUnityContainer container)
        {
            if (container.IsRegistered<IEQService>())
            {
                return;
            }

            container.RegisterType<IEQService, EQService>(new ContainerControlledLifetimeManager());
            EQEquipmentExistsRepository(container);
        }

        /// <summary>
        /// The lookup service goes in first, then the equipment lookup mapper and the equipment
        /// repository. EQEquipmentRepository is also called from EQEquipmentServiceValidator;
        /// whichever runs second returns at that routine's guard.
        /// </summary>
        public static void EQPayrollLookupService(IUnityContainer container)
        {

            if (container.IsRegistered<IEQPayrollLookupService>())
            {
                return;
            }

            container.RegisterType<IEQPayrollLookupService, EQPayrollLookupService>(new ContainerControlledLifetimeManager());
            EQMEquipmentLookUpDataMapper(container);
            EQEquipmentRepository(container);
        }

        /// <summary>
        /// Registers the cost code lookup service as a shared instance, then calls the routines for
        /// the cost code lookup mapper and the memo repository; those run only on the first visit
        /// because the service mapping is added before them.
        /// </summary>
        public static void EQMCostCodeLookUpService(IUnityContainer container)
        {

            if (container.IsRegistered<IEQMCostCodeLookUpService>())
            {
                return;
            }
            container.RegisterType<IEQMCostCodeLookUpService, EQMCostCodeLookUpService>(new ContainerControlledLifetimeManager());
            EQMCostCodeLookUpDataMapper(container);
            EQMCostCodeMemoRepository(container);
        }

        public static void EQEquipmentServiceValidator(IUnityContainer container)
        {
            if(container.IsRegistered<IEQEquipmentServiceValidator>()) 
            {
                return;
            }

            // The injection constructor makes Unity use the constructor that takes a single
            // IEQEquipmentRepository and fills it from that interface's default mapping when the
            // validator is first resolved.
            container.RegisterType<IEQEquipmentServiceValidator, EQEquipmentServiceValidator>(
                    new ContainerControlledLifetimeManager(),
                    new InjectionConstructor(new ResolvedParameter<IEQEquipmentRepository>())
                    );

            // Registering the repository after the validator works because the ResolvedParameter
            // above is looked up only at resolve time; the repository just has to be mapped before
            // the validator is first resolved.
            EQEquipmentRepository(container);
        }

        /// <summary>
        /// Also reached through EQService, so a direct call after EQService has run returns at
        /// once.
        /// </summary>
        public static void EQEquipmentExistsRepository(IUnityContainer container)
        {
            if(container.IsRegistered<IEQEquipmentExistsRepository>())
            {
                return;
            }
            
            container.RegisterType<IEQEquipmentExistsRepository, EQEquipmentExistsRepository>(new ContainerControlledLifetimeManager());
        }
        /// <summary>
        /// Shared equipment repository, reached from EQPayrollLookupService and
        /// EQEquipmentServiceValidator as well as by direct calls.
        /// </summary>
        public static void EQEquipmentRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IEQEquipmentRepository>())
            {
                return;
            }

            container.RegisterType<IEQEquipmentRepository, EQEquipmentRepository>(new ContainerControlledLifetimeManager());

        }

        public static void EQEquipmentListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IEQEquipmentListRepository>())
            {
                return;
            }

            container.RegisterType<IEQEquipmentListRepository, EQEquipmentListRepository>(new ContainerControlledLifetimeManager());

        }

        public static void EQStandardRevenueCodeListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IEQStandardRevenueCodeListRepository>())
            {
                return;
            }

            container.RegisterType<IEQStandardRevenueCodeListRepository, EQStandardRevenueCodeListRepository>(new ContainerControlledLifetimeManager());

        }

        public static void EQMCostCodeLookUpDataMapper(IUnityContainer container)
        {
            if (container.IsRegistered<IEQMCostCodeLookUpDataMapper>())
            {
                return;
            }

            container.RegisterType<IEQMCostCodeLookUpDataMapper, EQMCostCodeLookUpDataMapper>(new ContainerControlledLifetimeManager());
        }

        public static void EQMEquipmentLookUpDataMapper(IUnityContainer container)
        {
            if (container.IsRegistered<IEQMEquipmentLookUpDataMapper>())
            {
                return;
            }

            container.RegisterType<IEQMEquipmentLookUpDataMapper, EQMEquipmentLookUpDataMapper>(new ContainerControlledLifetimeManager());
        }

        public static void GLAccountService(IUnityContainer container)
        {
            if (container.IsRegistered<IGLAccountService>())
            {
                return;
            }

            // The service is registered first, then its helpers. The activity history repository
            // at the end has no routine of its own, so it is registered without a guard.
            container.RegisterType<IGLAccountService, GLAccountService>(new ContainerControlledLifetimeManager());
            FormattingThreadSafeService(container);
            GLSectionLengthsService(container);
            CustomDescriptionService(container);

            container.RegisterType<IGLMAccountActivityHistoryRepository, GLMAccountActivityHistoryRepository>(new ContainerControlledLifetimeManager());
            // GLAccountRepository has its own guard, so if another caller has already mapped the
            // account repository, this step does nothing.
            GLAccountRepository(container);
        }

        /// <summary>
        /// Sets up the base account service with its repository, audit logging and a named custom
        /// fields repository. The connection must already be resolvable, because its data folder
        /// and file number are read right away while the constructor arguments below are built.
        /// </summary>
        public static void GLBaseAccountService(IUnityContainer container)
        {
            if (container.IsRegistered<IGLBaseAccountService>())
            {
                return;
            }

            var pervasiveConnect = container.Resolve<IPervasiveConnect>();

            CustomDescriptionService(container);
            FormattingThreadSafeService(container);
            GLSectionLengthsService(container);

            // The logging service registration below resolves IAuditSetupRepository under this
            // same name, so the two strings must stay identical.
            AuditSetupRepository(container, "GLM_MASTER_BASE_ACCOUNT", "MASTER.GLM", Sage.Logging.LogType.DCUpdate);

            container.RegisterType<IGLMBaseAccountRepository, GLMBaseAccountRepository>(new ContainerControlledLifetimeManager());
            // This mapping is the guard type. If a step before it throws, the next call runs the
            // routine again; if a step after it throws, later calls return at the guard.
            container.RegisterType<IGLBaseAccountService, GLBaseAccountService>(new ContainerControlledLifetimeManager());

            // The logging service is built with the audit repository registered under the
            // GLM_MASTER_BASE_ACCOUNT name, not the default one. A missing named mapping shows up
            // only when the logging service is first resolved.
            container.RegisterType<ILoggingService<GLMBaseAccount>, GLBaseAccountLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IAuditSetupRepository>("GLM_MASTER_BASE_ACCOUNT")));
            // The registration name is the module number as invariant-culture text, here "13", so
            // resolving ICustomFieldsRepository by that name yields the instance built with 13.
            // The data folder and file number are evaluated now, at registration, not when the
            // repository is resolved.
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(13.ToString(System.Globalization.CultureInfo.InvariantCulture),
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(13,  // type of module works with custom fields
                    pervasiveConnect.dataFolder,                   // dataFolder
                    pervasiveConnect.GetFileNum("MASTER.GLM", 0)));// current File Number, which is used to set the owner Id in the repository
        }

        /// <summary>
        /// Registers three prefix repositories and services under the names PC, PB and PA, each
        /// followed by a custom fields repository named by a number. The guard looks for the named
        /// PA service, which is added near the end. So if anything earlier throws, the next call
        /// runs the whole routine again, and registering a type again under the same name replaces
        /// the earlier mapping.
        /// </summary>
        public static void GLPrefixServices(IUnityContainer container)
        {
            if (container.IsRegistered<IGLPrefixService>("PA"))
            {
                return;
            }

            var pervasiveConnect = container.Resolve<IPervasiveConnect>();
            // The prefix services are built with the default ICustomDescriptionService mapping,
            // which this call makes sure exists.
            CustomDescriptionService(container);
            // Each repository gets its prefix string and the connection object resolved above, so
            // all three repositories are handed that one connection instance.
            container.RegisterType<IGLPrefixRepository, GLPrefixRepository>("PC",
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor("PC", pervasiveConnect));
            // For PC this maps IGLPrefixService named "PC" to a GLPrefixService built with "PC",
            // the repository named "PC" and the default description service.
            RegisterNewPrefixService(container, "PC");
            // Here 12 follows PC, then 11 follows PB and 10 follows PA. Each registration name is
            // the number as invariant text, so resolving ICustomFieldsRepository with the name
            // "11" yields the one built with 11.
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(12.ToString(System.Globalization.CultureInfo.InvariantCulture),
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(12,  // type of module works with custom fields
                    pervasiveConnect.dataFolder,                // dataFolder
                    pervasiveConnect.GetFileNum("MASTER.GLM", 0)));// current File Number, which is used to set the owner Id in the repository
            container.RegisterType<IGLPrefixRepository, GLPrefixRepository>("PB",
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor("PB", pervasiveConnect));
            RegisterNewPrefixService(container, "PB");
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(11.ToString(System.Globalization.CultureInfo.InvariantCulture),
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(11,// type of module works with custom fields
                    pervasiveConnect.dataFolder,                // dataFolder
                    pervasiveConnect.GetFileNum("MASTER.GLM",0)));// current File Number, which is used to set the owner Id in the repository
            container.RegisterType<IGLPrefixRepository, GLPrefixRepository>("PA",
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor("PA", pervasiveConnect));
            RegisterNewPrefixService(container, "PA");
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(10.ToString(System.Globalization.CultureInfo.InvariantCulture),
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(10,// type of module works with custom fields
                    pervasiveConnect.dataFolder,                // dataFolder
                    pervasiveConnect.GetFileNum("MASTER.GLM", 0)));// current File Number, which is used to set the owner Id in the repository
        }

        /// <summary>
        /// Has no guard, so calling it again with the same type replaces the earlier named mapping.
        /// The type string serves as the registration name and the first constructor argument, and
        /// the repository is looked up under that same name. A repository under that prefix must
        /// therefore be mapped before the service is first resolved.
        /// </summary>
        private static void RegisterNewPrefixService(IUnityContainer container, string type)
        {
            container.RegisterType<IGLPrefixService, GLPrefixService>(type,
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(type, 
                    new ResolvedParameter<IGLPrefixRepository>(type), 
                    new ResolvedParameter<ICustomDescriptionService>()));
        }

        /// <summary>
        /// GLService, GLAccountService and GLBaseAccountService all reach this routine after
        /// calling FormattingThreadSafeService themselves, so that helper is called again from here
        /// on the first visit.
        /// </summary>
        public static void GLSectionLengthsService(IUnityContainer container)
        {
            if (container.IsRegistered<IGLSectionLengths>())
            {
                return;
            }

            container.RegisterType<IGLSectionLengths, GLSectionLengths>(new ContainerControlledLifetimeManager());

            FormattingService(container);
            FormattingThreadSafeService(container);
        }

        public static void GLService(IUnityContainer container)
        {
            if (container.IsRegistered<IGLService>())
            {
                return;
            }

            // The connection is resolved before the service mapping is registered, so if the
            // resolve throws, nothing is registered and a later call sets everything up.
            var pervasiveConnect = container.Resolve<IPervasiveConnect>();
            // The service mapping is the guard type and goes in before the rest, so if a later
            // step throws, further calls return at the guard without finishing the setup.
            container.RegisterType<IGLService, GLService>(new ContainerControlledLifetimeManager());

            container.RegisterType<IGLMFiscalControlsRepository, GLMFiscalControlsRepository>(new ContainerControlledLifetimeManager());
            container.RegisterType<IGLMLedgerSettingsRepository, GLMLedgerSettingsRepository>(new ContainerControlledLifetimeManager());

            FormattingService(container);
            FormattingThreadSafeService(container);
            GLSectionLengthsService(container);

            // GLPrefixServices, called below, registers these same three names again with the same
            // arguments whenever its own guard lets it run, and those later registrations replace
            // these.
            container.RegisterType<IGLPrefixRepository, GLPrefixRepository>("PA",
               new ContainerControlledLifetimeManager(),
               new InjectionConstructor("PA", pervasiveConnect));
            container.RegisterType<IGLPrefixRepository, GLPrefixRepository>("PB",
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor("PB", pervasiveConnect));
            container.RegisterType<IGLPrefixRepository, GLPrefixRepository>("PC",
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor("PC", pervasiveConnect));

            // Each of these three routines returns early if its own check type is already mapped.
            // Shared helpers such as CustomDescriptionService and FormattingThreadSafeService are
            // called from more than one of them.
            GLBaseAccountService(container);
            GLPrefixServices(container);
            GLAccountService(container);
        }

        /// <summary>
        /// Shared account repository, also reached at the end of GLAccountService.
        /// </summary>
        public static void GLAccountRepository(IUnityContainer container)
        {
            if(container.IsRegistered<IGLMAccountRepository>())
            {
                return;
            }
            container.RegisterType<IGLMAccountRepository, GLMAccountRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCPercentCompleteAndProductionUnitsInPlaceService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCPercentCompleteAndProductionUnitsInPlaceService>())
            {
                return;
            }

            // The service mapping goes in first, so the four repository calls below run only on
            // the first visit that gets past the guard.
            container.RegisterType<IJCPercentCompleteAndProductionUnitsInPlaceService, JCPercentCompleteAndProductionUnitsInPlaceService>(new ContainerControlledLifetimeManager());

            JCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository(container);
            JCPercentCompleteByCategoryRepository(container);
            JCPercentCompleteByExtraRepository(container);
            JCPercentCompleteByJobRepository(container);
        }

        public static void ChgMgmtService(IUnityContainer container)
        {
            if (container.IsRegistered<IChgMgmtService>())
            {
                return;
            }
            container.RegisterType<IChgMgmtService, ChgMgmtService>(new ContainerControlledLifetimeManager());
            // JCTBatchService is called here and again inside JCTransactionService on the next
            // line. The second call returns at its guard because the batch service is already
            // mapped.
            JCTBatchService(container);
            JCTransactionService(container);
            JCTGeneralSettingsRepository(container);
            PervasiveTransactionFactory(container);
        }

        public static void JCTransactionService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCTransactionService>())
            {
                return;
            }
            // The service is mapped before its repositories and the cost code and batch services,
            // so none of the calls below run on a later visit, even if one of them threw the first
            // time.
            container.RegisterType<IJCTransactionService, JCTransactionService>(new ContainerControlledLifetimeManager());
            JCTransactionRepository(container);
            JCMasterRepository(container);
            JCJobExtraRepository(container);
            JCJobCostCodeRepository(container);
            JCJobCategoryRepository(container);
            CNContractItemRepository(container);
            JCCostCodeService(container);
            JCTBatchService(container);
        }

        public static void JCTBatchService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCTBatchService>())
            {
                return;
            }

            container.RegisterType<IJCTBatchService, JCTBatchService>(new ContainerControlledLifetimeManager());
            // JCTransactionRepository and JCMasterRepository are called both here and from
            // JCTransactionService, so either path can be the one that reaches them first.
            JCBatchRepository(container);
            JCTransactionRepository(container);
            JCMasterRepository(container);
            PJMProcessingControlsRepository(container);           
            CustomDescriptionService(container);
            RolesProviderService(container);
        }
    }
}
