/*
 * Declares the commitment change order services, whose constructors form a construction chain. The
 * full service takes the detail service; the detail service takes the status service and the
 * detail mapper; the status service takes the full service validator. Because every dependency
 * arrives through a constructor, objects must be built from the leaves upward, and a loop among
 * these interfaces would make construction impossible. Several repositories, such as the
 * commitment change order repository, the change request repository and the change request detail
 * repository, are held by more than one class. Whether those classes share one instance is decided
 * only by whoever constructs them. Every field is readonly and set once.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ.CommitmentChangeOrder.BusinessProcess;
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.LANRENO.Mobile.RolesProviderService;

namespace Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.CommitmentChangeOrder
{
    /// <summary>
    /// Status service needing three collaborators: the commitment change order repository, the
    /// roles provider and the full service validator. Its constructor names the validator
    /// interface, not IPJDCommitmentChangeOrderFullService, so it does not require the full service
    /// that sits above it in the chain.
    /// </summary>
    public class PJCommitmentChangeOrderStatusService : IPJCommitmentChangeOrderStatusService
    {
        private readonly IPJDCommitmentChangeOrderRepository m_PJDCommitmentChangeOrderRepository;
        private readonly IRolesProviderService m_RolesProviderService;
        private readonly IPJDCommitmentChangeOrderFullServiceValidator m_PJDCommitmentChangeOrderFullServiceValidator;

        /// <summary>
        /// Assigns its three arguments without null checks.
        /// </summary>
        public PJCommitmentChangeOrderStatusService(IPJDCommitmentChangeOrderRepository pjdCommitmentChangeOrderRepository, IRolesProviderService rolesProviderService, IPJDCommitmentChangeOrderFullServiceValidator pjdCommitmentChangeOrderFullServiceValidator)
        {
            m_PJDCommitmentChangeOrderRepository = pjdCommitmentChangeOrderRepository;
            m_RolesProviderService = rolesProviderService;
            m_PJDCommitmentChangeOrderFullServiceValidator = pjdCommitmentChangeOrderFullServiceValidator;
        }
    }

    /// <summary>
    /// Detail mapper whose only collaborator is the change request repository. The detail service
    /// below takes it through IPJDCommitmentChangeOrderDetailMapper.
    /// </summary>
    public class PJDCommitmentChangeOrderDetailMapper : IPJDCommitmentChangeOrderDetailMapper
    {
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;

        public PJDCommitmentChangeOrderDetailMapper(IPJChangeRequestRepository pjChangeRequestRepository)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
        }
    }

    /// <summary>
    /// Detail service with eighteen collaborators, the largest constructor in this namespace. It
    /// sits in the middle of the chain: the full service takes it, and it takes the status service
    /// and detail mapper.
    /// </summary>
    public class PJDCommitmentChangeOrderDetailService : IPJDCommitmentChangeOrderDetailService
    {
        private readonly IPJDCommitmentChangeOrderDetailMapper m_PJDCommitmentChangeOrderDetailMapper;
        private readonly IPJDCommitmentChangeOrderDetailRepository m_PJDCommitmentChangeOrderDetailRepository;
        /// <summary>
        /// Holds both a detail validator and, further down, a base validator, so two separate
        /// validator interfaces must be supplied to build it.
        /// </summary>
        private readonly IPJDCommitmentChangeOrderDetailServiceValidator m_PJDCommitmentChangeOrderDetailServiceValidator;
        private readonly IJCMCommitmentItemService m_JCMCommitmentItemService;
        private readonly IPJDCommitmentChangeOrderRepository m_PJDCommitmentChangeOrderRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        /// <summary>
        /// Also takes the header mapper interface, which PJDCommitmentChangeOrderMapper implements
        /// without needing any dependencies of its own.
        /// </summary>
        private readonly IPJDCommitmentChangeOrderMapper m_PJDCommitmentChangeOrderMapper;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        /// <summary>
        /// The full service holds the same factory interface. Each class keeps its own reference to
        /// whatever instance it was given.
        /// </summary>
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly IPJMasterSettingsRepository m_PJMasterSettingsRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;
        private readonly IAPMasterControlsRepository m_APMasterControlsRepository;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IPJDCommitmentChangeOrderBaseServiceValidator m_PJDCommitmentChangeOrderBaseServiceValidator;
        private readonly IPJDocumentContactService m_PJDocumentContactService;
        private readonly ITXMMasterTaxGroupGeneralRepository m_TXMMasterTaxGroupGeneralRepository;
        /// <summary>
        /// Links to the status service declared above. When both are built by constructor, the
        /// status service must exist before this detail service can.
        /// </summary>
        private readonly IPJCommitmentChangeOrderStatusService m_PJCommitmentChangeOrderStatusService;

        /// <summary>
        /// All eighteen arguments are stored as given. A direct caller must match this exact
        /// parameter order, since the list does not follow any grouping by type.
        /// </summary>
        public PJDCommitmentChangeOrderDetailService(IPJDCommitmentChangeOrderDetailMapper pjdCommitmentChangeOrderDetailMapper, IPJDCommitmentChangeOrderDetailRepository pjdCommitmentChangeOrderDetailRepository, IPJDCommitmentChangeOrderDetailServiceValidator pjdCommitmentChangeOrderDetailServiceValidator, IJCMCommitmentItemService jcmCommitmentItemService, IPJDCommitmentChangeOrderRepository pjdCommitmentChangeOrderRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, IPJDCommitmentChangeOrderMapper pjdCommitmentChangeOrderMapper, IPJKeyFactoryRepository pjKeyFactoryRepository, IPervasiveTransactionFactory pervasiveTransactionFactory, IPJMasterSettingsRepository pjMasterSettingsRepository, IPJChangeRequestRepository pjChangeRequestRepository, IJCMCommitmentRepository jcmCommitmentRepository, IAPMasterControlsRepository apMasterControlsRepository, IPJJobRepository pjJobRepository, IPJDCommitmentChangeOrderBaseServiceValidator pjdCommitmentChangeOrderBaseServiceValidator, IPJDocumentContactService pjDocumentContactService, ITXMMasterTaxGroupGeneralRepository txmMasterTaxGroupGeneralRepository, IPJCommitmentChangeOrderStatusService pjCommitmentChangeOrderStatusService)
        {
            m_PJDCommitmentChangeOrderDetailMapper = pjdCommitmentChangeOrderDetailMapper;
            m_PJDCommitmentChangeOrderDetailRepository = pjdCommitmentChangeOrderDetailRepository;
            m_PJDCommitmentChangeOrderDetailServiceValidator = pjdCommitmentChangeOrderDetailServiceValidator;
            m_JCMCommitmentItemService = jcmCommitmentItemService;
            m_PJDCommitmentChangeOrderRepository = pjdCommitmentChangeOrderRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_PJDCommitmentChangeOrderMapper = pjdCommitmentChangeOrderMapper;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_PJMasterSettingsRepository = pjMasterSettingsRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_JCMCommitmentRepository = jcmCommitmentRepository;
            m_APMasterControlsRepository = apMasterControlsRepository;
            m_PJJobRepository = pjJobRepository;
            m_PJDCommitmentChangeOrderBaseServiceValidator = pjdCommitmentChangeOrderBaseServiceValidator;
            m_PJDocumentContactService = pjDocumentContactService;
            m_TXMMasterTaxGroupGeneralRepository = txmMasterTaxGroupGeneralRepository;
            m_PJCommitmentChangeOrderStatusService = pjCommitmentChangeOrderStatusService;
        }
    }

    /// <summary>
    /// Full commitment change order service at the top of the chain, with fifteen collaborators.
    /// These cover document contacts, both as a repository and as a service, as well as jobs,
    /// vendors, commitment items, key generation and the roles provider.
    /// </summary>
    public class PJDCommitmentChangeOrderFullService : IPJDCommitmentChangeOrderFullService
    {
        private readonly IPJDCommitmentChangeOrderMapper m_PJDCommitmentChangeOrderMapper;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IAPVendorRepository m_APVendorRepository;
        private readonly IPJDCommitmentChangeOrderRepository m_PJDCommitmentChangeOrderRepository;
        private readonly IPJDCommitmentChangeOrderDetailRepository m_PJDCommitmentChangeOrderDetailRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IRolesProviderService m_RolesProviderService;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        /// <summary>
        /// Holds the same validator interface that the status service holds, while it reaches the
        /// status service only indirectly, through the detail service.
        /// </summary>
        private readonly IPJDCommitmentChangeOrderFullServiceValidator m_PJDCommitmentChangeOrderFullServiceValidator;
        /// <summary>
        /// Reads commitment items through the repository interface, whereas the detail service uses
        /// IJCMCommitmentItemService for them.
        /// </summary>
        private readonly IJCMCommitmentItemRepository m_JCMCommitmentItemRepository;
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;
        private readonly IPJDocumentContactService m_PJDocumentContactService;
        /// <summary>
        /// Resolving this dependency builds the detail service and, through it, the status service
        /// and detail mapper. This is why any class that takes the full service, such as the price
        /// and cost validator, pulls in the whole chain.
        /// </summary>
        private readonly IPJDCommitmentChangeOrderDetailService m_PJDCommitmentChangeOrderDetailService;

        /// <summary>
        /// Stores its fifteen arguments without checks or calls, so construction cost comes only
        /// from building the arguments themselves.
        /// </summary>
        public PJDCommitmentChangeOrderFullService(IPJDCommitmentChangeOrderMapper pjdCommitmentChangeOrderMapper, IPJDocumentContactRepository pjDocumentContactRepository, IPJJobRepository pjJobRepository, IAPVendorRepository apVendorRepository, IPJDCommitmentChangeOrderRepository pjdCommitmentChangeOrderRepository, IPJDCommitmentChangeOrderDetailRepository pjdCommitmentChangeOrderDetailRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IRolesProviderService rolesProviderService, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, IPervasiveTransactionFactory pervasiveTransactionFactory, IPJDCommitmentChangeOrderFullServiceValidator pjdCommitmentChangeOrderFullServiceValidator, IJCMCommitmentItemRepository jcmCommitmentItemRepository, IJCMCommitmentRepository jcmCommitmentRepository, IPJDocumentContactService pjDocumentContactService, IPJDCommitmentChangeOrderDetailService pjdCommitmentChangeOrderDetailService)
        {
            m_PJDCommitmentChangeOrderMapper = pjdCommitmentChangeOrderMapper;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJJobRepository = pjJobRepository;
            m_APVendorRepository = apVendorRepository;
            m_PJDCommitmentChangeOrderRepository = pjdCommitmentChangeOrderRepository;
            m_PJDCommitmentChangeOrderDetailRepository = pjdCommitmentChangeOrderDetailRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_RolesProviderService = rolesProviderService;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_PJDCommitmentChangeOrderFullServiceValidator = pjdCommitmentChangeOrderFullServiceValidator;
            m_JCMCommitmentItemRepository = jcmCommitmentItemRepository;
            m_JCMCommitmentRepository = jcmCommitmentRepository;
            m_PJDocumentContactService = pjDocumentContactService;
            m_PJDCommitmentChangeOrderDetailService = pjdCommitmentChangeOrderDetailService;
        }
    }

    /// <summary>
    /// Declares no constructor, so C# gives it a public parameterless one and it can be created
    /// with no dependencies. It implements the mapper interface that both the detail service and
    /// the full service take.
    /// </summary>
    public class PJDCommitmentChangeOrderMapper : IPJDCommitmentChangeOrderMapper
    {
    }
}
