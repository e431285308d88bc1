using System.Globalization;
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.MetaData;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ.Logging;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.Logging;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration {
        #region PJFREquipmentRepository
        /// <summary>
        /// Registers IPJFREquipmentRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFREquipmentRepository.
        /// </param>
        public static void PJFREquipmentRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // The guard makes repeated calls harmless: the first registration wins. A later call
            // that passes a different injectionConstructor is silently ignored, so any constructor
            // override must be supplied on the first call.
            if (container.IsRegistered<IPJFREquipmentRepository>()) { return; }
            // With no override, Unity picks the constructor itself, normally the one with the most
            // parameters, and resolves every argument from the container.
            if (injectionConstructor == null)
            {
                // ContainerControlledLifetimeManager gives one shared instance per container for
                // the container's lifetime. The repository is therefore shared by every consumer
                // and must tolerate concurrent use.
                container.RegisterType<IPJFREquipmentRepository, PJFREquipmentRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                // The supplied constructor fixes which constructor is used and how each argument
                // is obtained, so it must match an actual constructor signature of the concrete
                // type.
                container.RegisterType<IPJFREquipmentRepository, PJFREquipmentRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRFieldReportParentContextRepository
        /// <summary>
        /// Registers IPJFRFieldReportParentContextRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJFRFieldReportParentContextRepository(IUnityContainer container) {
            // Same first-registration-wins rule as the other guards in this class. This type has
            // no constructor override, so Unity always chooses its constructor.
            if (container.IsRegistered<IPJFRFieldReportParentContextRepository>()) { return; }

            container.RegisterType<IPJFRFieldReportParentContextRepository, PJFRFieldReportParentContextRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJFREventRepository
        /// <summary>
        /// Registers IPJFREventRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFREventRepository.
        /// </param>
        public static void PJFREventRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFREventRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFREventRepository, PJFREventRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFREventRepository, PJFREventRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRExtraRepository
        /// <summary>
        /// Registers IPJFRExtraRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRExtraRepository.
        /// </param>
        public static void PJFRExtraRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRExtraRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRExtraRepository, PJFRExtraRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRExtraRepository, PJFRExtraRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRFieldReportRepository
        /// <summary>
        /// Registers IPJFRFieldReportRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRFieldReportRepository.
        /// </param>
        public static void PJFRFieldReportRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRFieldReportRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRFieldReportRepository, PJFRFieldReportRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRFieldReportRepository, PJFRFieldReportRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRJournalEntryRepository
        /// <summary>
        /// Registers IPJFRJournalEntryRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRJournalEntryRepository.
        /// </param>
        public static void PJFRJournalEntryRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRJournalEntryRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRJournalEntryRepository, PJFRJournalEntryRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRJournalEntryRepository, PJFRJournalEntryRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRJournalEntryLoggingService
        /// <summary>
        /// Registers ILoggingService(PJFRJournalEntryFull) to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJFRJournalEntryLoggingService(IUnityContainer container)
        {
            // When the logging service is already registered, this returns before the metadata
            // dictionary and audit setup registrations below. Those then depend on whoever
            // registered it first.
            if (container.IsRegistered<ILoggingService<PJFRJournalEntryFull>>()) { return; }

            // The audit setup repository is resolved by name. The name must be the same string
            // passed to AuditSetupRepository below, or resolution falls back to an unnamed
            // registration or fails. It is safe to register the dependencies after this line
            // because Unity resolves them only when the logging service is first requested.
            container.RegisterType<ILoggingService<PJFRJournalEntryFull>, PJFRJournalEntryLoggingService>(
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    new ResolvedParameter<IMetadataDictionary>(),
                    new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_JOURNAL_ENTRY")
                )
            );
            // The logging service constructor needs IMetadataDictionary, so it is registered here
            // too. That method is assumed to skip an existing registration, as the others in this
            // class do.
            MetadataDictionary(container);
            // Registers the named audit setup this logging service depends on, using the same name
            // as the ResolvedParameter above. If either copy of the name changes, change both.
            AuditSetupRepository(container, "PJF_FIELDREPORTS_JOURNAL_ENTRY","FIELDREPORTS.PJF", LogType.Info);
        }
        #endregion


        #region PJFRLaborRepository
        /// <summary>
        /// Registers IPJFRLaborRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRLaborRepository.
        /// </param>
        public static void PJFRLaborRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRLaborRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRLaborRepository, PJFRLaborRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRLaborRepository, PJFRLaborRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRMaterialRepository
        /// <summary>
        /// Registers IPJFRMaterialRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRMaterialRepository.
        /// </param>
        public static void PJFRMaterialRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRMaterialRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRMaterialRepository, PJFRMaterialRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRMaterialRepository, PJFRMaterialRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRPayrollTimeRepository
        /// <summary>
        /// Registers IPJFRPayrollTimeRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRPayrollTimeRepository.
        /// </param>
        public static void PJFRPayrollTimeRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRPayrollTimeRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRPayrollTimeRepository, PJFRPayrollTimeRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRPayrollTimeRepository, PJFRPayrollTimeRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRSubcontractorHrsWorkedRepository
        /// <summary>
        /// Registers IPJFRSubcontractorHrsWorkedRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRSubcontractorHrsWorkedRepository.
        /// </param>
        public static void PJFRSubcontractorHrsWorkedRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRSubcontractorHrsWorkedRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRSubcontractorHrsWorkedRepository, PJFRSubcontractorHrsWorkedRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRSubcontractorHrsWorkedRepository, PJFRSubcontractorHrsWorkedRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRSubcontractorRepository
        /// <summary>
        /// Registers IPJFRSubcontractorRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRSubcontractorRepository.
        /// </param>
        public static void PJFRSubcontractorRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRSubcontractorRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRSubcontractorRepository, PJFRSubcontractorRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRSubcontractorRepository, PJFRSubcontractorRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJJobJCLIdRepository
        /// <summary>
        /// Registers IPJJobJCLIdRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJJobJCLIdRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJJobJCLIdRepository>()) { return; }

            container.RegisterType<IPJJobJCLIdRepository, PJJobJCLIdRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJJobContactListRepository
        /// <summary>
        /// Registers IPJJobContactListRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJJobContactListRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJJobContactListRepository>()) { return; }

            container.RegisterType<IPJJobContactListRepository, PJJobContactListRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJFRVisitorRepository
        /// <summary>
        /// Registers IPJFRVisitorRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRVisitorRepository.
        /// </param>
        public static void PJFRVisitorRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRVisitorRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRVisitorRepository, PJFRVisitorRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRVisitorRepository, PJFRVisitorRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRWeatherSiteConditionsRepository
        /// <summary>
        /// Registers IPJFRWeatherSiteConditionsRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRWeatherSiteConditionsRepository.
        /// </param>
        public static void PJFRWeatherSiteConditionsRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRWeatherSiteConditionsRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRWeatherSiteConditionsRepository, PJFRWeatherSiteConditionsRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRWeatherSiteConditionsRepository, PJFRWeatherSiteConditionsRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJFRWorkActivitiesRepository
        /// <summary>
        /// Registers IPJFRWorkActivitiesRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJFRWorkActivitiesRepository.
        /// </param>
        public static void PJFRWorkActivitiesRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJFRWorkActivitiesRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJFRWorkActivitiesRepository, PJFRWorkActivitiesRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJFRWorkActivitiesRepository, PJFRWorkActivitiesRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJJobDropdownRepository

        /// <summary>
        /// Registers IPJJobDropdownRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJJobDropdownRepository(IUnityContainer container)
        {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJJobDropdownRepository>()) { return; }

            container.RegisterType<IPJJobDropdownRepository, PJJobDropdownRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJJobListRepository
        /// <summary>
        /// Registers IPJJobListRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJJobListRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJJobListRepository>()) { return; }

            container.RegisterType<IPJJobListRepository, PJJobListRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJJobRepository
        /// <summary>
        /// Registers IPJJobRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJJobRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJJobRepository>()) { return; }

            container.RegisterType<IPJJobRepository, PJJobRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJJobSpecSectionRepository
        /// <summary>
        /// Registers IPJJobSpecSectionRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJJobSpecSectionRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJJobSpecSectionRepository>()) { return; }

            container.RegisterType<IPJJobSpecSectionRepository, PJJobSpecSectionRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJKeyFactoryRepository
        /// <summary>
        /// Registers IPJKeyFactoryRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJKeyFactoryRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJKeyFactoryRepository>()) { return; }

            container.RegisterType<IPJKeyFactoryRepository, PJKeyFactoryRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJRFICountRepository
        /// <summary>
        /// Registers IPJRFICountRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJRFICountRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJRFICountRepository>()) { return; }

            container.RegisterType<IPJRFICountRepository, PJRFICountRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJRFICustomFieldsService
        /// <summary>
        /// Registers IPJRFICustomFieldsService to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJRFICustomFieldsService(IUnityContainer container) {
            // Returning here also skips the custom-fields repository registration and the
            // IPervasiveConnect lookup below. That setup therefore happens only on the first call.
            if (container.IsRegistered<IPJRFICustomFieldsService>()) { return; }

            // This is the only step here that resolves a service while the container is still
            // being configured. IPervasiveConnect must already be registered before this method
            // runs, or Unity throws at this point instead of at first use.
            IPervasiveConnect pervasiveConnect = container.Resolve<IPervasiveConnect>();

            // The custom-fields repository is resolved by name, so the service gets the instance
            // registered under "5" and not a default one. InvariantCulture keeps the name from
            // varying with the thread's culture.
            container.RegisterType<IPJRFICustomFieldsService, PJRFICustomFieldsService>(
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    new ResolvedParameter<ICustomFieldsRepository>(5.ToString(CultureInfo.InvariantCulture))
                )
            );

            // The 5 here must match the 5 used as the registration name above, so keep the two in
            // step. The file number is looked up now, once, and passed as a fixed value. It is not
            // looked up again each time the repository is resolved.
            CustomFieldsRepository(container, 5, pervasiveConnect.GetFileNum("DOCUMENT.PJD"));
        }
        #endregion


        #region PJRFIRepository
        /// <summary>
        /// Registers IPJRFIRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        /// <param name="injectionConstructor">
        /// (Optional) Injection constructor for IPJRFIRepository.
        /// </param>
        public static void PJRFIRepository(IUnityContainer container,
            InjectionConstructor injectionConstructor = null) {
            // A later call with a different injectionConstructor has no effect once this interface
            // is registered.
            if (container.IsRegistered<IPJRFIRepository>()) { return; }
            if (injectionConstructor == null)
            {
                container.RegisterType<IPJRFIRepository, PJRFIRepository>(
                    new ContainerControlledLifetimeManager()
                );
            }
            else
            {
                container.RegisterType<IPJRFIRepository, PJRFIRepository>(
                    new ContainerControlledLifetimeManager(), injectionConstructor
                );
            }
        }
        #endregion


        #region PJTransmittalRepository
        /// <summary>
        /// Registers IPJTransmittalRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJTransmittalRepository(IUnityContainer container)
        {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJTransmittalRepository>()) { return; }

            container.RegisterType<IPJTransmittalRepository, PJTransmittalRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion


        #region PJCorrespondenceRepository
        /// <summary>
        /// Registers IPJCorrespondenceRepository to the given container.
        /// </summary>
        /// <param name="container">The container to register with.</param>
        public static void PJCorrespondenceRepository(IUnityContainer container) {
            // Only the default, unnamed registration is checked. A named registration of the same
            // interface does not stop this one.
            if (container.IsRegistered<IPJCorrespondenceRepository>()) { return; }

            container.RegisterType<IPJCorrespondenceRepository, PJCorrespondenceRepository>(
                new ContainerControlledLifetimeManager()
            );
        }
        #endregion
    }
}
