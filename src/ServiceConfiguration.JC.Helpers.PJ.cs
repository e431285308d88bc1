/*
 * Registers job-cost repositories, look-up mappers and helpers, and project and field-report
 * services with a Unity container, each mapped from its interface to one shared instance per
 * container. Every method first checks whether its interface is already registered and returns at
 * once if so, so calling one more than once is harmless and methods can call one another to pull
 * in the types their own registration needs. Some methods register their own type before their
 * dependencies and others after them. Registering builds no objects in Unity, so either order
 * gives the same mappings, but it decides when the guard starts blocking a repeat call. A caller
 * needs only the top-level method for a service, and the chain of calls below it adds everything
 * that method requests.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Repositories;
using Sage.LANRENO.AccountingServices.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Services.Common;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ.Validator;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.LicenseAdmin.Core.Interface.Service;
using Sage.LANRENO.LicenseAdmin.Core.Service;
using Sage.LANRENO.LicenseAdmin.Infrastructure.Validation;
using Sage.LANRENO.Mobile.RolesProviderService;
using Sage.LANRENO.Mobile.RolesProviderService.Interfaces;
using Sage.LANRENO.Mobile.RolesProviderService.Services;
using Sage.LANRENO.SetupInfrastructure.Repositories;
using Sage.LANRENO.TimeEntryServices.Helper;
using Sage.Business.CRE;
using Sage.Formatting;
using System.Diagnostics.CodeAnalysis;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    /// <summary>
    /// methods to initialize the unity container
    /// </summary>
    public partial class ServiceConfiguration
    {
        public static void JCJobCategoryRepository(IUnityContainer container)
        {
            // The guard comes before RegisterType so that a repeat call leaves the existing
            // mapping and its lifetime manager exactly as they were.
            if (container.IsRegistered<IJCJobCategoryRepository>())
                return;
            // ContainerControlledLifetimeManager makes the container build one repository on the
            // first resolve and return that same instance to every later resolve of the interface
            // from this container.
            container.RegisterType<IJCJobCategoryRepository, JCJobCategoryRepository>(new ContainerControlledLifetimeManager());
        }
        /// <summary>
        /// Same guard-then-register pattern; this and the repository methods down to
        /// JCPercentCompleteByCategoryRepository request no other registrations.
        /// </summary>
        public static void JCBatchRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCBatchRepository>())
                return;
            container.RegisterType<IJCBatchRepository, JCBatchRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCCostCodeSetupInitialListIndexRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCostCodeSetupInitialListIndexRepository>())
                return;
            container.RegisterType<IJCCostCodeSetupInitialListIndexRepository, JCCostCodeSetupInitialListIndexRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCJobCostCodeRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCJobCostCodeRepository>())
                return;
            container.RegisterType<IJCJobCostCodeRepository, JCJobCostCodeRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCMJobRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMJobRepository>())
                return;
            container.RegisterType<IJCMJobRepository, JCMJobRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCCostCodeListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCostCodeListRepository>())
                return;
            container.RegisterType<IJCCostCodeListRepository, JCCostCodeListRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCPercentCompleteByJobRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCPercentCompleteByJobRepository>())
                return;
            container.RegisterType<IJCPercentCompleteByJobRepository, JCPercentCompleteByJobRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCPercentCompleteByExtraRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCPercentCompleteByExtraRepository>())
                return;
            container.RegisterType<IJCPercentCompleteByExtraRepository, JCPercentCompleteByExtraRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository>())
                return;
            container.RegisterType<IJCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository, JCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCPercentCompleteByCategoryRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCPercentCompleteByCategoryRepository>())
                return;
            container.RegisterType<IJCPercentCompleteByCategoryRepository, JCPercentCompleteByCategoryRepository>(new ContainerControlledLifetimeManager());
        }
        public static void JCMCategoryLookUpDataMapper(IUnityContainer container)
        {
            // If the mapper interface was registered some other way, this return also skips the
            // two helper calls below, so the helpers are only added when this method does the
            // registration itself.
            if (container.IsRegistered<IJCMCategoryLookUpDataMapper>())
                return;

            // The mapper is registered before its helpers, so anything those helpers set off that
            // leads back here stops at the guard.
            container.RegisterType<IJCMCategoryLookUpDataMapper, JCMCategoryLookUpDataMapper>(new ContainerControlledLifetimeManager());
            // On an empty container this call adds custom descriptions and the accumulate-as
            // helper, then the next line adds the status helper, giving four registrations from
            // one call.
            JCMAccumulateAsHelper(container);
            JCMStatusHelper(container);
        }
        /// <summary>
        /// The status helper is requested by the category, cost-code, extras and job look-up
        /// mappers; whichever runs first registers it, and the guard turns the later calls into
        /// no-ops.
        /// </summary>
        public static void JCMStatusHelper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMStatusHelper>())
                return;
            container.RegisterType<IJCMStatusHelper, JCMStatusHelper>(new ContainerControlledLifetimeManager());
        }
        public static void JCMBillingLevelHelper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMBillingLevelHelper>())
                return;

            // The dependency is requested before this helper's own RegisterType, so the
            // IJCMBillingLevelHelper guard only starts blocking repeat calls after
            // CustomDescriptionService has returned.
            CustomDescriptionService(container);
            container.RegisterType<IJCMBillingLevelHelper, JCMBillingLevelHelper>(new ContainerControlledLifetimeManager());
        }
        /// <summary>
        /// Unlike the billing-level, track-extras and accumulate-as helpers, this helper requests
        /// no other registrations.
        /// </summary>
        public static void JCMDailyEntryControlHelper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMDailyEntryControlHelper>())
                return;
            container.RegisterType<IJCMDailyEntryControlHelper, JCMDailyEntryControlHelper>(new ContainerControlledLifetimeManager());
        }
        public static void JCMTrackExtrasHelper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMTrackExtrasHelper>())
                return;

            // Same order as the billing-level helper: custom descriptions first, then the helper
            // itself.
            CustomDescriptionService(container);
            container.RegisterType<IJCMTrackExtrasHelper, JCMTrackExtrasHelper>(new ContainerControlledLifetimeManager());
        }
        /// <summary>
        /// Reached from both the category and cost-code look-up mappers, so its guard is what keeps
        /// the second of those calls from registering it again.
        /// </summary>
        public static void JCMAccumulateAsHelper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMAccumulateAsHelper>())
                return;

            CustomDescriptionService(container);
            container.RegisterType<IJCMAccumulateAsHelper, JCMAccumulateAsHelper>(new ContainerControlledLifetimeManager());
        }
        public static void JCMCostCodeLookUpDataMapper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCostCodeLookUpDataMapper>())
                return;
            container.RegisterType<IJCMCostCodeLookUpDataMapper, JCMCostCodeLookUpDataMapper>(new ContainerControlledLifetimeManager());
            // Status is requested before accumulate-as, the reverse of the category mapper;
            // because both only register types, the order makes no difference to the container.
            JCMStatusHelper(container);
            JCMAccumulateAsHelper(container);
        }
        /// <summary>
        /// Needs only the status helper, the smallest of the four look-up mappers' dependency sets.
        /// </summary>
        public static void JCMExtrasLookUpDataMapper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMExtrasLookUpDataMapper>())
                return;
            container.RegisterType<IJCMExtrasLookUpDataMapper, JCMExtrasLookUpDataMapper>(new ContainerControlledLifetimeManager());
            JCMStatusHelper(container);
        }
        public static void JCMJobLookUpDataMapper(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMJobLookUpDataMapper>())
                return;
            container.RegisterType<IJCMJobLookUpDataMapper, JCMJobLookUpDataMapper>(new ContainerControlledLifetimeManager());
            // On an empty container this adds, in order, the daily-entry helper, custom
            // descriptions with the track-extras helper, custom descriptions again with the
            // billing-level helper, and the status helper, so CustomDescriptionService is reached
            // twice in one call.
            JCMDailyEntryControlHelper(container);
            JCMTrackExtrasHelper(container);
            JCMBillingLevelHelper(container);
            JCMStatusHelper(container);
        }
        /// <summary>
        /// A standalone service that requests no other registrations.
        /// </summary>
        public static void MeasurementStandardService(IUnityContainer container)
        {
            if (container.IsRegistered<IMeasurementStandardService>())
                return;
            container.RegisterType<IMeasurementStandardService, MeasurementStandardService>(new ContainerControlledLifetimeManager());
        }

        public static void PJService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJService>())
                return;
            // The service is registered first, then its four repositories; PJJobRepository and
            // PJKeyFactoryRepository are also requested by PJJobFullService, so either entry point
            // can add them first.
            container.RegisterType<IPJService, PJService>(new ContainerControlledLifetimeManager());
            PJJobRepository(container);
            PJJobListRepository(container);
            PJKeyFactoryRepository(container);
            PJMasterSettingsRepository(container);

        }
        public static void PJFRFieldReportMasterService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRFieldReportMasterService>())
                return;
            // Registered before the field-report parts below, so a chain that leads back to this
            // method returns at the guard instead of registering again.
            container.RegisterType<IPJFRFieldReportMasterService, PJFRFieldReportMasterService>(new ContainerControlledLifetimeManager());
            // Each field-report section service is requested in turn, twelve in all, followed by
            // the master validator and logging service; PJFREventFullService, for example, pulls
            // in its own contacts, repository, validator and logging types.
            PJFREquipmentFullService(container);
            PJFREventFullService(container);
            PJFRExtraFullService(container);
            PJFRLaborFullService(container);
            PJFRMaterialFullService(container);
            PJFRPayrollTimeFullService(container);
            PJFRSubcontractorFullService(container);
            PJFRVisitorFullService(container);
            PJFRWorkActivitiesFullService(container);
            PJFRWeatherSiteConditionsFullService(container);
            PJFRJournalEntryFullService(container);
            PJFRFieldReportFullService(container);
            PJFRFieldReportMasterServiceValidator(container);
            PJFRFieldReportLoggingService(container);
        }

        public static void PJFRSendToPayrollServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRSendToPayrollServiceValidator>())
                return;
            // Everything the validator needs is requested first, and the validator itself is
            // registered last.
            JCJobThinRepository(container);
            PRMEmployeeRepository(container);
            PRSPayGroupRepository(container);
            CustomDescriptionService(container);
            container.RegisterType<IPJFRSendToPayrollServiceValidator, PJFRSendToPayrollServiceValidator>(new ContainerControlledLifetimeManager());
        }

        public static void PJFRSendToPayrollService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRSendToPayrollService>())
                return;
            // The validator, mapper, payroll-time field service and payroll time-entry interface
            // are added before the service itself; PJFRPayrollTimeFullService is also requested by
            // the field-report master service, and whichever runs first registers it.
            PJFRSendToPayrollServiceValidator(container);
            PJFRSendToPayrollMapper(container);
            PJFRPayrollTimeFullService(container);
            PRInterfaceTimeEntryService(container);
            container.RegisterType<IPJFRSendToPayrollService, PJFRSendToPayrollService>(new ContainerControlledLifetimeManager());
        }
        public static void PJFRSendToPayrollMapper(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRSendToPayrollMapper>())
                return;
            // The mapper requests no other registrations.
            container.RegisterType<IPJFRSendToPayrollMapper, PJFRSendToPayrollMapper>(new ContainerControlledLifetimeManager());
        }
        public static void PJFRWorkActivitiesTransactionService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRWorkActivitiesTransactionService>())
                return;
            // The transaction service is registered first, then the job-cost transaction,
            // general-settings, transaction-factory, batch and file-opener types it is paired
            // with.
            container.RegisterType<IPJFRWorkActivitiesTransactionService, PJFRWorkActivitiesTransactionService>(new ContainerControlledLifetimeManager());
            JCTransactionService(container);
            JCTGeneralSettingsRepository(container);
            PervasiveTransactionFactory(container);
            JCTBatchService(container);
            PervasiveFileOpener(container);
        }

        public static void PervasiveFileOpener(IUnityContainer container)
        {
            // The guard and the registration use IPervasiveFileOpenerFactory, not a type named
            // after the method, so callers must check for that interface to see whether this ran.
            if (container.IsRegistered<IPervasiveFileOpenerFactory>())
                return;

            container.RegisterType<IPervasiveFileOpenerFactory, PervasiveFileOpenerFactory>(new ContainerControlledLifetimeManager());
        }

        public static void PJChangeRequestFullService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJChangeRequestFullService>())
                return;
            // Registering the service before its many dependencies means any path from those calls
            // that leads back here returns at the guard.
            container.RegisterType<IPJChangeRequestFullService, PJChangeRequestFullService>(new ContainerControlledLifetimeManager());
            // PJDocumentContactRepository is requested here and again inside PJContactService a
            // few calls later, so the second request meets an existing registration.
            PJDocumentContactRepository(container);
            // These repository methods take a second argument, which every call in this method
            // passes as null.
            PJChangeRequestRepository(container, null);
            PJChangeRequestDetailRepository(container, null);
            PJKeyFactoryRepository(container);
            PJChangeRequestTotalRepository(container, null);
            PJContactService(container);
            PJRFINextNumberService(container);
            PJRFIRepository(container, null);
            PJChangeOrderRepository(container, null);
            PJDChangeRequestHeaderRepository(container);
            PJDChangeRequestDetailTabRepository(container);
            // The validator requests the change-request repository, change-request tab repository,
            // custom descriptions and roles provider again, so each of those is asked for twice in
            // one call of this method.
            PJChangeRequestFullServiceValidator(container);
            PJDCRChangeRequestTabRepository(container);
            // PJJobFullService adds the job and key-factory repositories; the key-factory
            // repository was already requested a few calls earlier in this method.
            PJJobFullService(container);
            CustomDescriptionService(container);
            PervasiveTransactionFactory(container);
            PJDAddOnRepository(container);
            PJCommitmentChangeOrderDetailRepository(container);
            // Also requested by PJChangeRequestFullServiceValidator above, so two requests arrive
            // in one call of this method.
            RolesProviderService(container);
        }

        public static void PJChangeRequestNotesService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJChangeRequestNotesService>())
                return;
            // The notes service is registered first and needs only the change-request repository
            // and custom descriptions.
            container.RegisterType<IPJChangeRequestNotesService, PJChangeRequestNotesService>(new ContainerControlledLifetimeManager());
            PJChangeRequestRepository(container, null);
            CustomDescriptionService(container);
        }
        public static void PJChangeRequestFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJChangeRequestFullServiceValidator>())
                return;
            // The validator looks beyond change requests to contract items, jobs, extras,
            // address-book contacts, the metadata dictionary and roles, and requests each of them.
            container.RegisterType<IPJChangeRequestFullServiceValidator, PJChangeRequestFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJChangeRequestRepository(container, null);
            PJDCRChangeRequestTabRepository(container);
            CustomDescriptionService(container);
            CNActiveContractItemRepository(container);
            JCMJobRepository(container);
            JCExtraService(container);
            ABContactService(container);
            MetadataDictionary(container);
            RolesProviderService(container);
        }

        /// <summary>
        /// The notes validator requests no other registrations.
        /// </summary>
        public static void PJChangeRequestNotesServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJChangeRequestNotesServiceValidator>())
                return;
            container.RegisterType<IPJChangeRequestNotesServiceValidator, PJChangeRequestNotesServiceValidator>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Requested by the change-request and event full services; the guard makes every call
        /// after the first one a no-op.
        /// </summary>
        public static void PJContactService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJContactService>())
                return;
            // The contact service is registered before the document-contact and address-book
            // contact repositories it is paired with.
            container.RegisterType<IPJContactService, PJContactService>(new ContainerControlledLifetimeManager());
            PJDocumentContactRepository(container);
            ABContactRepository(container);
        }

        /// <summary>
        /// Requests the same job and key-factory repositories as PJService, so calling both adds
        /// each repository once.
        /// </summary>
        public static void PJJobFullService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJJobFullService>())
                return;
            container.RegisterType<IPJJobFullService, PJJobFullService>(new ContainerControlledLifetimeManager());
            PJJobRepository(container);
            PJKeyFactoryRepository(container);
        }

        public static void PJFREventFullService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFREventFullService>())
                return;
            // The event service is registered first, then its contact, repository, validator,
            // parent-context, logging, job dropdown, key-factory and group types.
            container.RegisterType<IPJFREventFullService, PJFREventFullService>(new ContainerControlledLifetimeManager());
            // PJContactService already requests PJDocumentContactRepository, so the direct request
            // on the next line meets an existing registration.
            PJContactService(container);
            PJDocumentContactRepository(container);
            PJFREventRepository(container, null);
            PJFREventFullServiceValidator(container);
            PJFRFieldReportParentContextRepository(container);
            PJFREventLoggingService(container);
            PJJobDropdownRepository(container);
            PJKeyFactoryRepository(container);
            PJJCLGroupService(container);
        }
    }
}
