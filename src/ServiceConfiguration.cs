/*
 * Registers services, validators, repositories and mappers with a Unity container so that a later
 * Resolve can build the named-file lookup, change request, price/cost, change order and license
 * services. Each method maps an interface only if that interface has no default registration yet,
 * then calls the registration methods for the types that service uses. Calling any entry point
 * therefore pulls in its whole dependency tree, and repeated or overlapping calls leave earlier
 * registrations unchanged. Unity builds objects lazily at Resolve time, so the order of
 * registrations decides only which implementation wins when two methods map the same interface.
 * Most mappings use ContainerControlledLifetimeManager, which gives one shared instance per
 * container.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Enums.PJ;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.AcctgInfrastructure.Transactions;
using Sage.LANRENO.AccountingServices.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.Validator;
using Sage.LANRENO.AccountingServices.Services.PJ.Validator;
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;
using Sage.LANRENO.LicenseAdmin.Core.Services;
using Sage.LANRENO.LicenseAdmin.Infrastructure.Services;
using Sage.LANRENO.TimeEntryServices.Helper;
using Sage.LANRENO.TimeEntryServices.Interfaces.Services;
using Sage.LANRENO.TimeEntryServices.Interfaces.Validators;
using Sage.LANRENO.TimeEntryServices.Services;
using Sage.LANRENO.TimeEntryServices.Validators;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope",
        Justification = "Migrating away from this practice in DI effort.")]
    public partial class ServiceConfiguration
    {
        #region TimeEntryService

        /// <summary>
        /// Entry point for the named-file lookup service: it registers the service as a
        /// per-container singleton, then its data mapper, validator and repository. If
        /// INamedFilesLookupService was already registered by other code, the method returns before
        /// reaching those three, so they would then have to be registered separately before
        /// Resolve.
        /// </summary>
        public static void NamedFileLookupService(IUnityContainer container)
        {
            // IsRegistered<T>() looks only at the default, unnamed registration, so a named
            // registration of the same interface does not stop this one.
            if (container.IsRegistered<INamedFilesLookupService>()) return;
            container.RegisterType<INamedFilesLookupService, NamedFilesLookupService>(new ContainerControlledLifetimeManager());
            NamedFilesLookupDataMapper(container);
            NamedFilesLookupServiceValidator(container);
            NamedFileLookupRepository(container);
        }

        public static void NamedFilesLookupServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<INamedFilesLookupServiceValidator>()) return;
            container.RegisterType<INamedFilesLookupServiceValidator, NamedFilesLookupServiceValidator>(new ContainerControlledLifetimeManager());
        }

        public static void NamedFileLookupRepository(IUnityContainer container)
        {
            if (container.IsRegistered<INamedFilesRepository>()) return;
            container.RegisterType<INamedFilesRepository, NamedFilesRepository>(new ContainerControlledLifetimeManager());
        }
        public static void NamedFilesLookupDataMapper(IUnityContainer container)
        {
            if (container.IsRegistered<INamedFilesLookupDataMapper>()) return;
            // No lifetime manager is passed, so Unity's default transient lifetime applies and
            // each resolve creates a new mapper, unlike the singleton registrations around it.
            container.RegisterType<INamedFilesLookupDataMapper, NamedFilesLookupDataMapper>();
        }

        #endregion

        #region ChangeOrderService

        /// <summary>
        /// Registers the service that saves a base change request, together with the repositories,
        /// validator, numbering, add-on, contact, description, calculator and group services it is
        /// wired with. The service mapping is added before the dependency calls, so a dependency
        /// chain that led back here would stop at the guard instead of recursing.
        /// </summary>
        public static void PJDCRSaveBaseChangeRequestService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRSaveBaseChangeRequestService>()) return;

            container.RegisterType<IPJDCRSaveBaseChangeRequestService, PJDCRSaveBaseChangeRequestService>(new ContainerControlledLifetimeManager());
            PJKeyFactoryRepository(container);
            PJChangeRequestRepository(container);
            PJChangeRequestTotalRepository(container);
            JCMJobRepository(container);
            PJJobRepository(container);
            CNActiveContractItemRepository(container);
            // Unlike the other dependency calls, this one passes PJNumberType.ChangeRequest as an
            // argument to the sectioned number service registration.
            PJSectionedNumberService(container, PJNumberType.ChangeRequest);
            PJDCRSaveBaseChangeRequestServiceValidator(container);
            PJDAddOnService(container);
            PervasiveTransactionFactory(container);
            PJContactService(container);
            PJDocumentContactRepository(container);
            CustomDescriptionService(container);
            PJDCRCalculator(container);
            PJJCLGroupService(container);
        }

        /// <summary>
        /// Registers the change request tab save service and its validator. The contact service has
        /// its own inline guard because no helper method registers it.
        /// </summary>
        public static void PJDCRSaveChangeRequestTabService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRSaveChangeRequestTabService>()) return;

            container.RegisterType<IPJDCRSaveChangeRequestTabService, PJDCRSaveChangeRequestTabService>(new ContainerControlledLifetimeManager());
            if (!container.IsRegistered<IPJDCRChangeRequestContactService>())
            {
                // Registered without a lifetime manager, so the contact service is transient and
                // each resolve creates a new one. The singleton tab service receives its instance
                // when it is first built.
                container.RegisterType<IPJDCRChangeRequestContactService, PJDCRChangeRequestContactService>();
            }

            PJChangeRequestRepository(container);
            PJJobFullService(container);
            PJContactService(container);
            PervasiveTransactionFactory(container);
            PJDCRSaveChangeRequestTabServiceValidator(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Registers the tab-save validator as a singleton, along with the job, description,
        /// contact, metadata and change request types it uses.
        /// </summary>
        public static void PJDCRSaveChangeRequestTabServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRSaveChangeRequestTabServiceValidator>()) return;

            container.RegisterType<IPJDCRSaveChangeRequestTabServiceValidator, PJDCRSaveChangeRequestTabServiceValidator>(
                new ContainerControlledLifetimeManager());
            PJJobRepository(container);
            CustomDescriptionService(container);
            JCMJobRepository(container);
            ABContactService(container);
            MetadataDictionary(container);
            PJChangeRequestRepository(container);
        }

        /// <summary>
        /// The calculator is shared by the base-save, grid-line and price/cost section
        /// registrations, and the guard keeps a single singleton mapping no matter which of them
        /// runs first.
        /// </summary>
        public static void PJDCRCalculator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRCalculator>()) return;
            container.RegisterType<IPJDCRCalculator, PJDCRCalculator>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the auxiliary change request service, whose only dependency registration is
        /// the change request repository.
        /// </summary>
        public static void PJDCRChangeRequestAuxiliaryService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRChangeRequestAuxiliaryService>()) return;

            container.RegisterType<IPJDCRChangeRequestAuxiliaryService, PJDCRChangeRequestAuxiliaryService>(new ContainerControlledLifetimeManager());

            PJChangeRequestRepository(container);
        }

        /// <summary>
        /// Registers the notes service and pulls in both the full change request validator and a
        /// validator specific to notes.
        /// </summary>
        public static void PJCRChangeRequestNotesService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJChangeRequestNotesService>()) return;

            container.RegisterType<IPJChangeRequestNotesService, PJChangeRequestNotesService>(new ContainerControlledLifetimeManager());
            PJChangeRequestRepository(container);
            PJChangeRequestFullServiceValidator(container);
            PJChangeRequestNotesServiceValidator(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Registers the validator for the base-save service, along with the job, change request,
        /// role, contact and metadata types it is wired with.
        /// </summary>
        public static void PJDCRSaveBaseChangeRequestServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRSaveBaseChangeRequestServiceValidator>()) return;

            container.RegisterType<IPJDCRSaveBaseChangeRequestServiceValidator, PJDCRSaveBaseChangeRequestServiceValidator>(new ContainerControlledLifetimeManager());
            JCMJobRepository(container);
            PJJobRepository(container);
            PJChangeRequestRepository(container);
            RolesProviderService(container);
            ABContactRepository(container);
            MetadataDictionary(container);
        }

        /// <summary>
        /// Registers the grid line service with its repositories, calculator and validator, and
        /// with the real transaction handler. Because PJDCRTransactionHandlerService runs here, a
        /// later call to PJDTransactionHandlerService on the same container leaves the real handler
        /// in place.
        /// </summary>
        public static void PJDCRGridLineService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRGridLineService>()) return;

            container.RegisterType<IPJDCRGridLineService, PJDCRGridLineService>(new ContainerControlledLifetimeManager());

            PJKeyFactoryRepository(container);
            PJChangeRequestRepository(container);
            PJChangeRequestDetailRepository(container);
            PJChangeRequestTotalRepository(container);
            PJCommitmentChangeOrderDetailRepository(container);
            JCCostControlSettingsRepository(container);
            JCStandardCategoryThinRepository(container);
            JCMCostCodeForExistenceCheckRepository(container);
            PJDCRGridLineServiceValidator(container);
            PJDAddOnRepository(container);
            PervasiveTransactionFactory(container);
            PJDocumentContactRepository(container);
            PJDCRCalculator(container);
            PJDCRTransactionHandlerService(container);
        }

        #endregion

        #region PriceCostChangeManagementService

        /// <summary>
        /// The transaction factory is requested by most change request registrations. As a
        /// ContainerControlledLifetimeManager mapping, every resolve of it from one container
        /// shares one instance.
        /// </summary>
        public static void PervasiveTransactionFactory(IUnityContainer container)
        {
            if (container.IsRegistered<IPervasiveTransactionFactory>()) return;
            container.RegisterType<IPervasiveTransactionFactory, PervasiveTransactionFactory>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the price/cost section service, which has the widest dependency set in this
        /// region. It includes the real transaction handler and uses CNContractItemRepository
        /// rather than the active-contract-item repository that the base-save service registers.
        /// </summary>
        public static void PJDCRPriceCostSectionService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRPriceCostSectionService>()) return;
            container.RegisterType<IPJDCRPriceCostSectionService, PJDCRPriceCostSectionService>(new ContainerControlledLifetimeManager());
            PJChangeRequestRepository(container);
            PJChangeRequestTotalRepository(container);
            PJDAddOnRepository(container);
            PJChangeRequestDetailRepository(container);
            PJKeyFactoryRepository(container);
            PJDCRCalculator(container);
            JCCostControlSettingsRepository(container);
            JCStandardCategoryThinRepository(container);
            JCMCostCodeForExistenceCheckRepository(container);
            PJDCRTransactionHandlerService(container);
            PJDocumentContactRepository(container);
            PJDCRPriceCostSectionServiceValidator(container);
            PJCommitmentChangeOrderDetailRepository(container);
            CustomDescriptionService(container);
            PervasiveTransactionFactory(container);
            CNContractItemRepository(container);
            PJJCLGroupService(container);
        }

        public static void PJDCRTransactionHandlerService(IUnityContainer container)
        {
            // This guard decides between this handler and the no-op one from
            // PJDTransactionHandlerService. Both map IPJDCRTransactionHandlerService, so whichever
            // method runs first on a container supplies the implementation.
            if (container.IsRegistered<IPJDCRTransactionHandlerService>()) return;

            PJChangeManagementTransactionMapperFactory(container);
            JCTransactionService(container);
            JCTBatchService(container);
            JCTGeneralSettingsRepository(container);
            PJMProcessingControlsRepository(container);
            PJChangeOrderRepository(container);
            // Here the mapping is added after the dependency calls, so the guard above takes
            // effect only once they have all returned. A chain that called back into this method
            // before then would pass the guard again.
            container.RegisterType<IPJDCRTransactionHandlerService, PJDCRTransactionHandlerService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the validator for the price/cost section. Besides change request data, it
        /// brings in category validation, commitments, the full commitment change order service,
        /// roles, metadata validation and vendors.
        /// </summary>
        public static void PJDCRPriceCostSectionServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRPriceCostSectionServiceValidator>()) return;

            container.RegisterType<IPJDCRPriceCostSectionServiceValidator, PJDCRPriceCostSectionServiceValidator>(
                new ContainerControlledLifetimeManager());
            PJChangeRequestRepository(container);
            PJDAddOnRepository(container);
            PJChangeRequestDetailRepository(container);
            CustomDescriptionService(container);
            ABContactRepository(container);
            PJChangeRequestTotalRepository(container);
            JCCostControlSettingsRepository(container);
            JCCategoryServiceValidator(container);
            JCMCommitmentRepository(container);
            PJDCommitmentChangeOrderFullService(container);
            CNContractItemRepository(container);
            RolesProviderService(container);
            MetadataValidator(container);
            APVendorRepository(container);
        }

        #endregion PriceCostChangeManagementService

        #region CommitmentChangeManagementService

        /// <summary>
        /// Add-on repository requested by the price/cost section, its validator and the grid line
        /// service, so all of them resolve the same singleton instance.
        /// </summary>
        public static void PJDAddOnRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDAddOnRepository>()) return;

            container.RegisterType<IPJDAddOnRepository, PJDAddOnRepository>(
                new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Maps IPJDCRTransactionHandlerService to PJDCRNoOpTransactionHandlerService, while still
        /// registering the same supporting types that the real handler's registration brings in.
        /// </summary>
        public static void PJDTransactionHandlerService(IUnityContainer container)
        {
            // Uses the same guard interface as PJDCRTransactionHandlerService, so once either
            // method has run the other does nothing.
            if (container.IsRegistered<IPJDCRTransactionHandlerService>()) return;

            container.RegisterType<IPJDCRTransactionHandlerService, PJDCRNoOpTransactionHandlerService>(new ContainerControlledLifetimeManager());

            PJChangeManagementTransactionMapperFactory(container);
            JCTransactionService(container);
            JCTBatchService(container);
            JCTGeneralSettingsRepository(container);
            PJMProcessingControlsRepository(container);
            PJChangeOrderRepository(container);
        }

        #endregion CommitmentChangeManagementService

        #region ChangeManagementTransactonHandlerService

        /// <summary>
        /// Registers the mapper factory used by both transaction handler registrations. It brings
        /// in the full standard category and cost code repositories, not the thin and
        /// existence-check repositories that the section services register, plus contract items and
        /// the JC master repository.
        /// </summary>
        public static void PJChangeManagementTransactionMapperFactory(IUnityContainer container)
        {
            if (container.IsRegistered<IPJChangeManagementTransactionMapperFactory>()) return;
            container.RegisterType<IPJChangeManagementTransactionMapperFactory, PJChangeManagementTransactionMapperFactory>(
                new ContainerControlledLifetimeManager());
            JCCostControlSettingsRepository(container);
            JCStandardCategoryRepository(container);
            JCMCostCodeRepository(container);
            CNContractItemRepository(container);
            JCMasterRepository(container);
        }

        #endregion


        #region ChangeRequestGridLineService

        /// <summary>
        /// Registers the grid line validator. It is the only caller of PJDCRHeaderRepository in
        /// this class, so header reads become available only through this path.
        /// </summary>
        public static void PJDCRGridLineServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRGridLineServiceValidator>()) return;
            container.RegisterType<IPJDCRGridLineServiceValidator, PJDCRGridLineServiceValidator>(new ContainerControlledLifetimeManager());

            ABContactRepository(container);
            CNContractItemRepository(container);
            JCCategoryServiceValidator(container);
            JCMCommitmentRepository(container);
            JCCostControlSettingsRepository(container);
            PJChangeRequestDetailRepository(container);
            PJChangeRequestRepository(container);
            PJDCommitmentChangeOrderRepository(container);
            PJDCRHeaderRepository(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Singleton mapping for change request header reads, used by the grid line validator.
        /// </summary>
        public static void PJDCRHeaderRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDCRHeaderRepository>()) return;
            container.RegisterType<IPJDCRHeaderRepository, PJDCRHeaderRepository>(new ContainerControlledLifetimeManager());
        }

        #endregion

        #region LicenseAdmin
        /// <summary>
        /// Registers the three license services independently. Each has its own check, so a
        /// container that already holds one of them still gets the missing ones, unlike the early
        /// return used by the other methods.
        /// </summary>
        public static void LicenseService(IUnityContainer container)
        {
            if (!container.IsRegistered<ILicenseProxyService>())
            {
                // HierarchicalLifetimeManager keeps one proxy per container, and each child
                // container created from it builds its own proxy instead of sharing the parent's.
                container.RegisterType<ILicenseProxyService, LicenseProxyService>(new HierarchicalLifetimeManager());
            }
            if (!container.IsRegistered<ILicenseAdminService>())
            {
                container
                    .RegisterType<ILicenseAdminService, LicenseAdminService>(new ContainerControlledLifetimeManager());
            }
            if (!container.IsRegistered<IMobileLicenseService>())
            {
                container
                    .RegisterType<IMobileLicenseService, MobileLicenseService>(
                    new ContainerControlledLifetimeManager());
            }
        }
        #endregion LicenseAdmin

        #region Change Order

        /// <summary>
        /// Entry point for the full change order service: it registers the mapper, validator,
        /// next-number service and repositories, plus the document contact service for change
        /// orders.
        /// </summary>
        public static void PJDChangeOrderFullService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDChangeOrderFullService>()) return;

            container.RegisterType<IPJDChangeOrderFullService, PJDChangeOrderFullService>(new ContainerControlledLifetimeManager());

            PJChangeOrderRepository(container);
            PJChangeOrderMapper(container);
            PJChangeOrderValidator(container);
            PJJobRepository(container);
            PJChangeRequestRepository(container);
            // The change order path passes PJDocumentType.ChangeOrder to PJDocumentContactService,
            // whereas the change request paths register PJContactService and
            // PJDocumentContactRepository instead.
            PJDocumentContactService(container, PJDocumentType.ChangeOrder);
            PJKeyFactoryRepository(container);
            PJDChangeOrderNextNumberService(container);
        }

        /// <summary>
        /// Registers the next-number service for change orders, whose only dependency registration
        /// is the change order repository.
        /// </summary>
        public static void PJDChangeOrderNextNumberService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDChangeOrderNextNumberService>()) return;

            container.RegisterType<IPJDChangeOrderNextNumberService, PJDChangeOrderNextNumberService>(new ContainerControlledLifetimeManager());

            PJChangeOrderRepository(container);
        }

        /// <summary>
        /// Despite its name, this method checks and maps IPJDChangeOrderFullServiceValidator, so it
        /// is the place to find the change order validator registration. It also registers the
        /// description, role, job, contract and contract item types that the validator is wired
        /// with.
        /// </summary>
        public static void PJChangeOrderValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDChangeOrderFullServiceValidator>()) return;

            container.RegisterType<IPJDChangeOrderFullServiceValidator, PJDChangeOrderFullServiceValidator>(
                new ContainerControlledLifetimeManager());

            CustomDescriptionService(container);
            RolesProviderService(container);
            PJJobRepository(container);
            CNContractRepository(container);
            CNContractItemRepository(container);
            // Because this calls LicenseService, registering the change order validator also makes
            // the license proxy, admin and mobile license services available in the container.
            LicenseService(container);
        }

        /// <summary>
        /// Registers the singleton mapper for IPJDChangeOrderMapper, which is used by the full
        /// change order service.
        /// </summary>
        public static void PJChangeOrderMapper(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDChangeOrderMapper>()) return;

            container.RegisterType<IPJDChangeOrderMapper, PJDChangeOrderMapper>(new ContainerControlledLifetimeManager());
        }

        #endregion Change Order

    }
}
