/*
 * Maps service and repository interfaces to their concrete types in a Unity container for the AR,
 * CM, CN, company, metadata, audit, formatting and custom-description areas. Each routine first
 * asks the container whether its interface is already mapped and does nothing more when it is, so
 * the routines can be called repeatedly and from one another without registering anything twice.
 * Almost every mapping uses ContainerControlledLifetimeManager, so one instance is shared for the
 * life of the container. Service routines also call the routines for the types they depend on, so
 * one call can register a whole group. Routines that resolve IPervasiveConnect need that interface
 * registered in the container beforehand.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.Accounting;
using Sage.LANRENO.Accounting.Configurations;
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingCore.Repositories;
using Sage.LANRENO.AccountingServices.ApplicationSettings;
using Sage.LANRENO.AccountingServices.ApplicationSettings.Interfaces;
using Sage.LANRENO.AccountingServices.AR;
using Sage.LANRENO.AccountingServices.CM;
using Sage.LANRENO.AccountingServices.CN;
using Sage.LANRENO.AccountingServices.CN.Interfaces;
using Sage.LANRENO.AccountingServices.Common;
using Sage.LANRENO.AccountingServices.Company;
using Sage.LANRENO.AccountingServices.Interfaces.Service.AR;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.CM;
using Sage.LANRENO.AccountingServices.MetaData;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;
using Sage.LANRENO.AcctgInfrastructure.DataMappers;
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.AcctgInfrastructure.Services;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Repository_Interfaces;
using Sage.LANRENO.SetupInfrastructure.Repositories;
using Sage.Data.CRE;
using Sage.Data.CRE.Provider;
using Sage.Data.CRE.Transactional;
using Sage.Formatting;
using Sage.LS1.ASBS;
using Sage.Logging;
using Sage.LS1.LoggingInterfaces;
using Sage.LANRENO.LicenseAdmin.Infrastructure.Configuration;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Service_Interfaces;
using Sage.LANRENO.SetupInfrastructure.Services;


namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// Registers the AP vendor repository as a container-wide singleton, but only when no
        /// mapping for IAPVendorRepository exists yet.
        /// </summary>
        public static void APVendorRepository(IUnityContainer container)
        {
            // APVendor
            if (!container.IsRegistered<IAPVendorRepository>())
            {
                container.RegisterType<IAPVendorRepository, APVendorRepository>(new ContainerControlledLifetimeManager());
            }
        }

        /// <summary>
        /// Same guarded singleton registration as the vendor repository, here for the AP approval
        /// list repository.
        /// </summary>
        public static void APApprovalListRepository(IUnityContainer container)
        {
            // APApprovalList
            if (!container.IsRegistered<IAPApprovalListRepository>())
            {
                container.RegisterType<IAPApprovalListRepository, APApprovalListRepository>(new ContainerControlledLifetimeManager());
            }
        }

        /// <summary>
        /// Registers the AP master repository once per container; a later call finds the mapping
        /// and leaves it untouched.
        /// </summary>
        public static void APMasterRepository(IUnityContainer container)
        {
            if (!container.IsRegistered<IAPMasterRepository>())
            {
                container.RegisterType<IAPMasterRepository, APMasterRepository>(new ContainerControlledLifetimeManager());
            }
        }

        /// <summary>
        /// Registers the AR service and then the AR settings and customer list repositories.
        /// </summary>
        public static void ARService(IUnityContainer container)
        {
            // Returning here also skips the two repository routines below, so if IARService was
            // mapped elsewhere, those repositories are registered only when some other code calls
            // their routines.
            if (container.IsRegistered<IARService>())
            {
                return;
            }

            container.RegisterType<IARService, ARService>(new ContainerControlledLifetimeManager());

            ARMSettingsRepository(container);
            ARCustomerListRepository(container);
        }

        /// <summary>
        /// Registers the AR settings repository on its own, so it can also be reached without going
        /// through ARService.
        /// </summary>
        public static void ARMSettingsRepository(IUnityContainer container)
        {
            // ARMSettings (Use ContainerControlledLifetimeManager)
            if (container.IsRegistered<IARMSettingsRepository>())
            {
                return;
            }

            container.RegisterType<IARMSettingsRepository, ARMSettingsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the AR customer list repository once per container.
        /// </summary>
        public static void ARCustomerListRepository(IUnityContainer container)
        {
            // ARCustomerListRepository (Use ContainerControlledLifetimeManager)
            if (container.IsRegistered<IARCustomerListRepository>())
            {
                return;
            }

            container.RegisterType<IARCustomerListRepository, ARCustomerListRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the CM bank list repository; no routine here calls it, so it must be called
        /// directly.
        /// </summary>
        public static void CMBankListRepository(IUnityContainer container)
        {
            // CMBankList
            if (container.IsRegistered<ICMBankListRepository>())
            {
                return;
            }

            container.RegisterType<ICMBankListRepository, CMBankListRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the CM service and the tax group list repository it is paired with; the
        /// repository is not registered when ICMService already existed.
        /// </summary>
        public static void CMService(IUnityContainer container)
        {
            if (container.IsRegistered<ICMService>())
            {
                return;
            }

            container.RegisterType<ICMService, CMService>(new ContainerControlledLifetimeManager());

            TXTaxGroupListRepository(container);
        }

        /// <summary>
        /// Registers the contract description service together with its repository.
        /// </summary>
        public static void CNContractDescriptionService(IUnityContainer container)
        {
            if (container.IsRegistered<ICNContractDescriptionService>())
            {
                // The repository registration further down has no check of its own, so it runs
                // only when the service was not yet mapped.
                return;
            }

            // Interface & Concrete Class
            container.RegisterType<ICNContractDescriptionService, CNContractDescriptionService>(new ContainerControlledLifetimeManager());

            // Repositories (Interfaces & Concrete)
            container.RegisterType<ICNContractDescriptionRepository, CNContractDescriptionRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the contract item service and, through their own routines, its repository,
        /// validator, derived repository and the custom description service.
        /// </summary>
        public static void CNContractItemService(IUnityContainer container)
        {
            if (container.IsRegistered<ICNContractItemService>())
            {
                return;
            }

            // interface + service 
            container.RegisterType<ICNContractItemService, CNContractItemService>(new ContainerControlledLifetimeManager());

            // These calls are safe to repeat: CNContractItemServiceValidator calls
            // CNContractItemRepository and CustomDescriptionService again, and their own checks
            // make the second calls return at once.
            CNContractItemRepository(container);
            CNContractItemServiceValidator(container);
            CNContractItemDerivedRepository(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Registers the contract item validator with the repositories it relies on: contract item,
        /// contract, job fields, JC master and job extra data, plus the custom description service.
        /// </summary>
        public static void CNContractItemServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<ICNContractItemServiceValidator>())
            {
                return;
            }

            // interface + service
            container.RegisterType<ICNContractItemServiceValidator, CNContractItemServiceValidator>(new ContainerControlledLifetimeManager());

            CNContractItemRepository(container);
            CNContractRepository(container);
            CustomDescriptionService(container);
            JobAllFieldsRepository(container);
            JCMasterRepository(container);
            JCJobExtraRepository(container);
        }

        /// <summary>
        /// Registers the contract item repository; it is reached from both the item service and the
        /// validator routines.
        /// </summary>
        public static void CNContractItemRepository(IUnityContainer container)
        {
            if (container.IsRegistered<ICNContractItemRepository>())
            {
                return;
            }

            container.RegisterType<ICNContractItemRepository, CNContractItemRepository>(new ContainerControlledLifetimeManager());
        }
        /// <summary>
        /// Registers the active contract item repository; nothing in this group calls it, so
        /// callers must invoke it directly.
        /// </summary>
        public static void CNActiveContractItemRepository(IUnityContainer container)
        {
            if (container.IsRegistered<ICNActiveContractItemRepository>())
            {
                return;
            }

            container.RegisterType<ICNActiveContractItemRepository, CNActiveContractItemRepository>(new ContainerControlledLifetimeManager());
        }
        /// <summary>
        /// Registers the derived contract item repository used by the contract item service
        /// routine.
        /// </summary>
        public static void CNContractItemDerivedRepository(IUnityContainer container)
        {
            if (container.IsRegistered<ICNContractItemDerivedRepository>())
            {
                return;
            }

            container.RegisterType<ICNContractItemDerivedRepository, CNContractItemDerivedRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the contract repository, called from the validator routine.
        /// </summary>
        public static void CNContractRepository(IUnityContainer container)
        {
            if (container.IsRegistered<ICNContractRepository>())
            {
                return;
            }

            container.RegisterType<ICNContractRepository, CNContractRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the company service after making sure the QXM master repository routine has
        /// run.
        /// </summary>
        public static void CompanyService(IUnityContainer container)
        {
            if (container.IsRegistered<ICompanyService>())
            {
                return;
            }

            // Unity resolves lazily, so the order of these two registrations does not change what
            // is built, only what is mapped first.
            QXMMasterRepository(container);
            container.RegisterType<ICompanyService, CompanyService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the application interfaces service and the control interfaces repository.
        /// </summary>
        public static void ApplicationInterfacesService(IUnityContainer container)
        {
            if (container.IsRegistered<IApplicationInterfacesService>())
            {
                return;
            }

            CtlInterfacesRepository(container);
            // This mapping has no lifetime manager, so Unity's default transient lifetime applies
            // and each resolve builds a new service, while the repository it depends on stays a
            // single shared instance.
            container.RegisterType<IApplicationInterfacesService, ApplicationInterfacesService>();
        }

        public static void CtlInterfacesRepository(IUnityContainer container)
        {
            // CtlInterfaces (Use ContainerControlledLifetimeManager)
            if (container.IsRegistered<ICtlInterfacesRepository>())
            {
                return;
            }

            container.RegisterType<ICtlInterfacesRepository, CtlInterfacesRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the control file locations repository; no routine here calls it.
        /// </summary>
        public static void CtlFileLocationsRepository(IUnityContainer container)
        {
            // CtlFileLocations (Use ContainerControlledLifetimeManager)
            if (container.IsRegistered<ICtlFileLocationsRepository>())
            {
                return;
            }

            container.RegisterType<ICtlFileLocationsRepository, CtlFileLocationsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Maps the security setup interface to its class by fully qualified names as a
        /// container-wide singleton.
        /// </summary>
        public static void SecuritySetup(IUnityContainer container)
        {
            if (container.IsRegistered<Sage.Business.Security.ISecuritySetup>())
            {
                return;
            }

            container.RegisterType<Sage.Business.Security.ISecuritySetup, Sage.Business.Security.SecuritySetup>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the metadata validator after its dependencies, the custom description service
        /// and the metadata dictionary.
        /// </summary>
        public static void MetadataValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IMetadataValidator>())
            {
                return;
            }

            CustomDescriptionService(container);
            MetadataDictionary(container);
            container.RegisterType<IMetadataValidator, MetadataValidator>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the application status service, the task security service and the installed
        /// applications service as a group.
        /// </summary>
        public static void ApplicationStatusService(IUnityContainer container)
        {
            if (container.IsRegistered<IApplicationStatusService>())
            {
                return;
            }

            container.RegisterType<IApplicationStatusService, ApplicationStatusService>(new ContainerControlledLifetimeManager());
            // The installed applications service has no routine of its own, so it is skipped only
            // when IApplicationStatusService already exists.
            TaskSecurityService(container);
            container.RegisterType<IInstalledApplicationsService, InstalledApplicationsService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Register the AuditSetupService under the specified metadata key.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="metaDataKey">Meta data key used for the specific registration</param>
        /// <param name="dataFileName">Filename of the data file.</param>
        public static void AuditSetupService(IUnityContainer container, string metaDataKey, string dataFileName)
        {
            // Registrations are named by metaDataKey: calling with key "A" and then key "B" yields
            // two separate service singletons, while a second call with "A" returns here.
            if (container.IsRegistered<IAuditSetupService>(metaDataKey))
            {
                return;
            }

            // The service is built with the container itself and the key string, so each keyed
            // service can resolve its matching keyed repository.
            container.RegisterType<IAuditSetupService, AuditSetupService>(metaDataKey, new ContainerControlledLifetimeManager(), new InjectionConstructor(new InjectionParameter<IUnityContainer>(container), metaDataKey));

            AuditSetupRepository(container, metaDataKey, dataFileName);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Registers an audit setup repository under the metadata key, so each key gets its own
        /// singleton built with that key, the data file name and the log type.
        /// </summary>
        public static void AuditSetupRepository(IUnityContainer container, string metaDataKey, string dataFileName, LogType? logType = null)
        {

            // The check is per name, so repeating a key with a different dataFileName or logType
            // keeps the first registration and ignores the new values.
            if (container.IsRegistered<IAuditSetupRepository>(metaDataKey))
            {
                return;
            }

            // The log type goes through InjectionParameter<LogType?> so that a null value still
            // carries its type and Unity can pick the matching constructor; AuditSetupService
            // never passes a log type, so its repositories always receive null.
            container.RegisterType<IAuditSetupRepository, AuditSetupRepository>(
                metaDataKey,
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(metaDataKey, dataFileName, new InjectionParameter<LogType?>(logType)));
        }

        /// <summary>
        /// Registers the task security service; ApplicationStatusService also calls this.
        /// </summary>
        public static void TaskSecurityService(IUnityContainer container)
        {
            if (container.IsRegistered<ITaskSecurityService>())
            {
                return;
            }

            container.RegisterType<ITaskSecurityService, TaskSecurityService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the custom description service and six supporting types: descriptions,
        /// formatting service, data formatter, control sections, field data and custom lists.
        /// </summary>
        public static void CustomDescriptionService(IUnityContainer container)
        {
            if (container.IsRegistered<ICustomDescriptionService>())
            {
                // Many other routines (metadata validator, audit setup, contract item service and
                // validator, MetaDataServiceBase) call this one, so this check is what keeps the
                // six dependency routines from being repeated.
                return;
            }

            container.RegisterType<ICustomDescriptionService, CustomDescriptionService>(new ContainerControlledLifetimeManager());

            CustomDescriptionsRepository(container);
            FormattingService(container);
            DataFormatter(container);
            CtlSectionsRepository(container);
            TsFieldDataRepository(container);
            CtlCustomListRepository(container);
        }

        /// <summary>
        /// Registers the custom descriptions repository used by the custom description service.
        /// </summary>
        public static void CustomDescriptionsRepository(IUnityContainer container)
        {
            // CustomDescriptions
            if (container.IsRegistered<ICustomDescriptionsRepository>())
            {
                return;
            }

            container.RegisterType<ICustomDescriptionsRepository, CustomDescriptionsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the control sections repository, reached from CustomDescriptionService.
        /// </summary>
        public static void CtlSectionsRepository(IUnityContainer container)
        {
            // CtlSections (Use ContainerControlledLifetimeManager)
            if (container.IsRegistered<ICtlSectionsRepository>())
            {
                return;
            }

            container.RegisterType<ICtlSectionsRepository, CtlSectionsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the control custom list repository, reached from CustomDescriptionService.
        /// </summary>
        public static void CtlCustomListRepository(IUnityContainer container)
        {
            // CtlCustomList
            if (container.IsRegistered<ICtlCustomListRepository>())
            {
                return;
            }

            container.RegisterType<ICtlCustomListRepository, CtlCustomListRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the field data repository, reached from CustomDescriptionService.
        /// </summary>
        public static void TsFieldDataRepository(IUnityContainer container)
        {
            // TSFieldData
            if (container.IsRegistered<ITsFieldDataRepository>())
            {
                return;
            }

            container.RegisterType<ITsFieldDataRepository, TsFieldDataRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Maps IDataFormat to DataFormatter as a single shared instance.
        /// </summary>
        public static void DataFormatter(IUnityContainer container)
        {
            if (container.IsRegistered<IDataFormat>())
            {
                return;
            }

            container.RegisterType<IDataFormat, DataFormatter>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers a custom fields repository per table, named by the table number as
        /// invariant-culture text; table 12 is stored under the name "12".
        /// </summary>
        public static void CustomFieldsRepository(IUnityContainer container, int tableNumber, int fileNum)
        {
            // Only the table number forms the name, so a second call for table 12 with a different
            // fileNum returns here and the first fileNum stays in use.
            if (container.IsRegistered<ICustomFieldsRepository>(tableNumber.ToString(System.Globalization.CultureInfo.InvariantCulture)))
            {
                return;
            }

            // The data folder is read from the connection now, at registration time, and that
            // string value is what the constructor receives later.
            IPervasiveConnect PervasiveConnect = container.Resolve<IPervasiveConnect>();
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(
                tableNumber.ToString(System.Globalization.CultureInfo.InvariantCulture),
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    tableNumber,
                    PervasiveConnect.dataFolder,
                    fileNum)
                    );
        }

        /// <summary>
        /// Registers the custom labels service and a custom labels repository for JobAllFields rows
        /// keyed by string.
        /// </summary>
        public static void CustomLabelsService(IUnityContainer container)
        {
            if (container.IsRegistered<ICustomLabelsService>())
            {
                return;
            }

            // Resolving here requires IPervasiveConnect to be registered already, or the call
            // fails before anything is mapped.
            IPervasiveConnect PervasiveConnect = container.Resolve<IPervasiveConnect>();
            container.RegisterType<ICustomLabelsService, CustomLabelsService>(new ContainerControlledLifetimeManager());

            // The connection instance, the constant 1 and one JobAllFieldsDataMapper created here
            // are fixed constructor arguments; the repository mapping has no check of its own and
            // is reached only when the service was not yet mapped.
            container.RegisterType<ICustomLabelsRepository, CustomLabelsRepository<JobAllFields, string>>(
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    PervasiveConnect,
                    1,
                    new JobAllFieldsDataMapper()
                    )
            );
        }

        /// <summary>
        /// Registers the CRE formatting service with a connection info object built from the
        /// current data folder.
        /// </summary>
        public static void FormattingService(IUnityContainer container)
        {
            if (container.IsRegistered<IFormattingService>())
            {
                return;
            }

            IPervasiveConnect PervasiveConnect = container.Resolve<IPervasiveConnect>();
            // A single AccountingConnectionInfo is created at registration, so a data folder
            // change after this call is not seen by the formatting service.
            container.RegisterType<IFormattingService, Sage.Business.CRE.FormattingService>(
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    new Sage.Data.CRE.AccountingConnectionInfo(PervasiveConnect.dataFolder)
                ));
        }

        /// <summary>
        /// Registers the thread-safe formatting service and then the plain formatting service it
        /// sits beside.
        /// </summary>
        public static void FormattingThreadSafeService(IUnityContainer container)
        {
            if (container.IsRegistered<IFormattingThreadSafeService>())
            {
                return;
            }

            container.RegisterType<IFormattingThreadSafeService, FormattingThreadSafeService>(new ContainerControlledLifetimeManager());
            FormattingService(container);
        }

        /// <summary>
        /// Has no mapping of its own; calling it only ensures the custom description service group
        /// is registered, and repeat calls stop at that routine's check.
        /// </summary>
        public static void MetaDataServiceBase(IUnityContainer container)
        {
            CustomDescriptionService(container);
        }
    }
}
