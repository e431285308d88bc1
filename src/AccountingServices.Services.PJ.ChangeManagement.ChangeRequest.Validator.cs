/*
 * Declares four change request validators, each of which receives its collaborators through its
 * constructor and keeps them in readonly fields that are set once and never reassigned. The
 * classes share no state with each other. Two validators see the same repository object only if
 * whoever builds them passes the same instance. No constructor checks its arguments or calls into
 * them, so a validator can be created with a null collaborator and nothing here will notice. Only
 * the price and cost validator depends on a commitment change order service, so it is the only one
 * whose construction pulls in that service chain.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingServices.AB.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ.CommitmentChangeOrder.BusinessProcess;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;
using Sage.LANRENO.Mobile.RolesProviderService;

namespace Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.Validator
{
    /// <summary>
    /// Grid line validator built from ten collaborators: contacts, contract items, job cost
    /// category validation, commitments, cost control settings, change request headers, details and
    /// requests, commitment change orders, and custom descriptions.
    /// </summary>
    public class PJDCRGridLineServiceValidator : IPJDCRGridLineServiceValidator
    {
        private readonly IABContactRepository m_ABContactRepository;
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly IJCCategoryServiceValidator m_JCCategoryServiceValidator;
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;
        private readonly IJCCostControlSettingsRepository m_JCCostControlSettingsRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        /// <summary>
        /// Takes the commitment change order repository interface rather than
        /// IPJDCommitmentChangeOrderFullService, so its constructor does not name the service chain
        /// that the price and cost validator below depends on.
        /// </summary>
        private readonly IPJDCommitmentChangeOrderRepository m_PJDCommitmentChangeOrderRepository;
        private readonly IPJDCRHeaderRepository m_PJDCRHeaderRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        /// <summary>
        /// Each argument is copied into the field of matching role, in the same order as the fields
        /// are declared. Nothing is validated or invoked, so construction cannot throw from this
        /// body, and a null argument simply stays null in its field.
        /// </summary>
        public PJDCRGridLineServiceValidator(IABContactRepository abContactRepository, ICNContractItemRepository cnContractItemRepository, IJCCategoryServiceValidator jcCategoryServiceValidator, IJCMCommitmentRepository jcmCommitmentRepository, IJCCostControlSettingsRepository jcCostControlSettingsRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, IPJChangeRequestRepository pjChangeRequestRepository, IPJDCommitmentChangeOrderRepository pjdCommitmentChangeOrderRepository, IPJDCRHeaderRepository pjdcrHeaderRepository, ICustomDescriptionService customDescriptionService)
        {
            m_ABContactRepository = abContactRepository;
            m_CNContractItemRepository = cnContractItemRepository;
            m_JCCategoryServiceValidator = jcCategoryServiceValidator;
            m_JCMCommitmentRepository = jcmCommitmentRepository;
            m_JCCostControlSettingsRepository = jcCostControlSettingsRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJDCommitmentChangeOrderRepository = pjdCommitmentChangeOrderRepository;
            m_PJDCRHeaderRepository = pjdcrHeaderRepository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Price and cost section validator with the widest dependency set in this namespace: fourteen
    /// collaborators. These include change request totals, add-ons, vendors, the roles provider and
    /// a metadata validator, alongside the repositories the grid line validator also takes.
    /// </summary>
    public class PJDCRPriceCostSectionServiceValidator : IPJDCRPriceCostSectionServiceValidator
    {
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJDAddOnRepository m_PJDAddOnRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IABContactRepository m_ABContactRepository;
        /// <summary>
        /// Only this validator holds the change request total repository.
        /// </summary>
        private readonly IPJChangeRequestTotalRepository m_PJChangeRequestTotalRepository;
        private readonly IJCCostControlSettingsRepository m_JCCostControlSettingsRepository;
        private readonly IJCCategoryServiceValidator m_JCCategoryServiceValidator;
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;
        /// <summary>
        /// The only dependency in this namespace on a commitment change order service. Where
        /// IPJDCommitmentChangeOrderFullService is backed by PJDCommitmentChangeOrderFullService,
        /// creating this validator also creates that service, its detail service, and the status
        /// service and detail mapper that the detail service takes.
        /// </summary>
        private readonly IPJDCommitmentChangeOrderFullService m_PJDCommitmentChangeOrderFullService;
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly IRolesProviderService m_RolesProviderService;
        /// <summary>
        /// Holds an IMetadataValidator, whereas the two save validators below hold an
        /// IMetadataDictionary instead.
        /// </summary>
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IAPVendorRepository m_APVendorRepository;

        /// <summary>
        /// Assigns all fourteen arguments without checks. Parameter order matches field order, so a
        /// direct caller must pass them in exactly this sequence because several are unrelated
        /// interfaces that cannot be confused by type alone.
        /// </summary>
        public PJDCRPriceCostSectionServiceValidator(IPJChangeRequestRepository pjChangeRequestRepository, IPJDAddOnRepository pjdAddOnRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, ICustomDescriptionService customDescriptionService, IABContactRepository abContactRepository, IPJChangeRequestTotalRepository pjChangeRequestTotalRepository, IJCCostControlSettingsRepository jcCostControlSettingsRepository, IJCCategoryServiceValidator jcCategoryServiceValidator, IJCMCommitmentRepository jcmCommitmentRepository, IPJDCommitmentChangeOrderFullService pjdCommitmentChangeOrderFullService, ICNContractItemRepository cnContractItemRepository, IRolesProviderService rolesProviderService, IMetadataValidator metadataValidator, IAPVendorRepository apVendorRepository)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJDAddOnRepository = pjdAddOnRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_ABContactRepository = abContactRepository;
            m_PJChangeRequestTotalRepository = pjChangeRequestTotalRepository;
            m_JCCostControlSettingsRepository = jcCostControlSettingsRepository;
            m_JCCategoryServiceValidator = jcCategoryServiceValidator;
            m_JCMCommitmentRepository = jcmCommitmentRepository;
            m_PJDCommitmentChangeOrderFullService = pjdCommitmentChangeOrderFullService;
            m_CNContractItemRepository = cnContractItemRepository;
            m_RolesProviderService = rolesProviderService;
            m_MetadataValidator = metadataValidator;
            m_APVendorRepository = apVendorRepository;
        }
    }

    /// <summary>
    /// Validator for saving the base change request. It depends on two job repositories
    /// (IJCMJobRepository and IPJJobRepository), change requests, the roles provider, contacts
    /// through the repository interface, and a metadata dictionary.
    /// </summary>
    public class PJDCRSaveBaseChangeRequestServiceValidator : IPJDCRSaveBaseChangeRequestServiceValidator
    {
        private readonly IJCMJobRepository m_JCMJobRepository;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IRolesProviderService m_RolesProviderService;
        private readonly IABContactRepository m_ABContactRepository;
        private readonly IMetadataDictionary m_MetadataDictionary;

        /// <summary>
        /// Stores its six arguments as given, with no checks and no calls.
        /// </summary>
        public PJDCRSaveBaseChangeRequestServiceValidator(IJCMJobRepository jcmJobRepository, IPJJobRepository pjJobRepository, IPJChangeRequestRepository pjChangeRequestRepository, IRolesProviderService rolesProviderService, IABContactRepository abContactRepository, IMetadataDictionary metadataDictionary)
        {
            m_JCMJobRepository = jcmJobRepository;
            m_PJJobRepository = pjJobRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_RolesProviderService = rolesProviderService;
            m_ABContactRepository = abContactRepository;
            m_MetadataDictionary = metadataDictionary;
        }
    }

    /// <summary>
    /// Validator for saving the change request tab. It takes the same two job repositories and
    /// metadata dictionary as the base save validator, plus custom descriptions.
    /// </summary>
    public class PJDCRSaveChangeRequestTabServiceValidator : IPJDCRSaveChangeRequestTabServiceValidator
    {
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IJCMJobRepository m_JCMJobRepository;
        /// <summary>
        /// Holds IABContactService, while the other three validators here hold
        /// IABContactRepository, so contact access in this class goes through the service interface
        /// instead.
        /// </summary>
        private readonly IABContactService m_ABContactService;
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;

        /// <summary>
        /// Parameter order differs from the base save validator's, even though most of the types
        /// overlap, so the two cannot be built by reusing one argument list.
        /// </summary>
        public PJDCRSaveChangeRequestTabServiceValidator(IPJJobRepository pjJobRepository, ICustomDescriptionService customDescriptionService, IJCMJobRepository jcmJobRepository, IABContactService abContactService, IMetadataDictionary metadataDictionary, IPJChangeRequestRepository pjChangeRequestRepository)
        {
            m_PJJobRepository = pjJobRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_JCMJobRepository = jcmJobRepository;
            m_ABContactService = abContactService;
            m_MetadataDictionary = metadataDictionary;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
        }
    }
}
