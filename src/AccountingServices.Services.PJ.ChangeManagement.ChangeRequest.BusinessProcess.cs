/*
 * Assembles the change request business process services, which cooperate through interfaces
 * implemented here. The grid line, price/cost section and base save services all take
 * IPJDCRCalculator; the first two also take IPJDCRTransactionHandlerService, and the tab save
 * service takes IPJDCRChangeRequestContactService. PJDCRCalculator and
 * PJDCRChangeRequestContactService declare no constructor, so each gets the implicit parameterless
 * one and can be created with new. Two classes implement IPJDCRTransactionHandlerService with
 * identical constructor parameters, so either one is built the same way. Every service keeps its
 * dependencies in readonly fields set once, and several share the change request, total, detail
 * and key factory repositories alongside a transaction factory.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.Validator;
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.BusinessProcess
{
    /// <summary>
    /// Declares no members or constructor of its own. It is a dependency of three services below,
    /// so a single instance can be passed to all of them.
    /// </summary>
    public class PJDCRCalculator : IPJDCRCalculator
    {
    }

    /// <summary>
    /// Auxiliary service holding only the change request repository.
    /// </summary>
    public class PJDCRChangeRequestAuxiliaryService : IPJDCRChangeRequestAuxiliaryService
    {
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;

        public PJDCRChangeRequestAuxiliaryService(IPJChangeRequestRepository pjChangeRequestRepository)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
        }
    }

    /// <summary>
    /// Holds no state. PJDCRSaveChangeRequestTabService receives it as its last constructor
    /// argument.
    /// </summary>
    public class PJDCRChangeRequestContactService : IPJDCRChangeRequestContactService
    {
    }

    /// <summary>
    /// Grid line service with fourteen dependencies. They cover change request header, detail and
    /// total repositories; commitment change order details; cost control and thin standard category
    /// lookups; a cost code existence check; add-ons and document contacts; its own validator; the
    /// calculator; the transaction handler; and a transaction factory.
    /// </summary>
    public class PJDCRGridLineService : IPJDCRGridLineService
    {
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        private readonly IPJChangeRequestTotalRepository m_PJChangeRequestTotalRepository;
        private readonly IPJCommitmentCoDetailRepository m_PJCommitmentCoDetailRepository;
        private readonly IJCCostControlSettingsRepository m_JCCostControlSettingsRepository;
        private readonly IJCStandardCategoryThinRepository m_JCStandardCategoryThinRepository;
        private readonly IJCMCostCodeForExistenceCheckRepository m_JCMCostCodeForExistenceCheckRepository;
        private readonly IPJDCRGridLineServiceValidator m_PJDCRGridLineServiceValidator;
        private readonly IPJDAddOnRepository m_PJDAddOnRepository;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        /// <summary>
        /// The calculator and transaction handler are the two collaborators this service shares
        /// with PJDCRPriceCostSectionService, which holds fields of the same interface types.
        /// </summary>
        private readonly IPJDCRCalculator m_PJDCRCalculator;
        private readonly IPJDCRTransactionHandlerService m_PJDCRTransactionHandlerService;

        /// <summary>
        /// Every parameter type is distinct, so a misordered direct call fails to compile. The body
        /// only copies each argument into its field.
        /// </summary>
        public PJDCRGridLineService(IPJKeyFactoryRepository pjKeyFactoryRepository, IPJChangeRequestRepository pjChangeRequestRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, IPJChangeRequestTotalRepository pjChangeRequestTotalRepository, IPJCommitmentCoDetailRepository pjCommitmentCoDetailRepository, IJCCostControlSettingsRepository jcCostControlSettingsRepository, IJCStandardCategoryThinRepository jcStandardCategoryThinRepository, IJCMCostCodeForExistenceCheckRepository jcmCostCodeForExistenceCheckRepository, IPJDCRGridLineServiceValidator pjdcrGridLineServiceValidator, IPJDAddOnRepository pjdAddOnRepository, IPervasiveTransactionFactory pervasiveTransactionFactory, IPJDocumentContactRepository pjDocumentContactRepository, IPJDCRCalculator pjdcrCalculator, IPJDCRTransactionHandlerService pjdcrTransactionHandlerService)
        {
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_PJChangeRequestTotalRepository = pjChangeRequestTotalRepository;
            m_PJCommitmentCoDetailRepository = pjCommitmentCoDetailRepository;
            m_JCCostControlSettingsRepository = jcCostControlSettingsRepository;
            m_JCStandardCategoryThinRepository = jcStandardCategoryThinRepository;
            m_JCMCostCodeForExistenceCheckRepository = jcmCostCodeForExistenceCheckRepository;
            m_PJDCRGridLineServiceValidator = pjdcrGridLineServiceValidator;
            m_PJDAddOnRepository = pjdAddOnRepository;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJDCRCalculator = pjdcrCalculator;
            m_PJDCRTransactionHandlerService = pjdcrTransactionHandlerService;
        }
    }

    /// <summary>
    /// Takes exactly the same six dependency types, in the same order, as
    /// PJDCRTransactionHandlerService. Either class can therefore be constructed wherever an
    /// IPJDCRTransactionHandlerService is needed, with the same argument list.
    /// </summary>
    public class PJDCRNoOpTransactionHandlerService : IPJDCRTransactionHandlerService
    {
        private readonly IPJChangeManagementTransactionMapperFactory m_PJChangeManagementTransactionMapperFactory;
        /// <summary>
        /// Depends on the job cost transaction and batch service interfaces. Building this handler
        /// therefore requires implementations of both, plus whatever those implementations need, to
        /// be built first.
        /// </summary>
        private readonly IJCTransactionService m_JCTransactionService;
        private readonly IJCTBatchService m_JCTBatchService;
        private readonly IJCTGeneralSettingsRepository m_JCTGeneralSettingsRepository;
        private readonly IPJMProcessingControlsRepository m_PJMProcessingControlsRepository;
        private readonly IPJChangeOrderRepository m_PJChangeOrderRepository;

        public PJDCRNoOpTransactionHandlerService(IPJChangeManagementTransactionMapperFactory pjChangeManagementTransactionMapperFactory, IJCTransactionService jcTransactionService, IJCTBatchService jctBatchService, IJCTGeneralSettingsRepository jctGeneralSettingsRepository, IPJMProcessingControlsRepository pjmProcessingControlsRepository, IPJChangeOrderRepository pjChangeOrderRepository)
        {
            m_PJChangeManagementTransactionMapperFactory = pjChangeManagementTransactionMapperFactory;
            m_JCTransactionService = jcTransactionService;
            m_JCTBatchService = jctBatchService;
            m_JCTGeneralSettingsRepository = jctGeneralSettingsRepository;
            m_PJMProcessingControlsRepository = pjmProcessingControlsRepository;
            m_PJChangeOrderRepository = pjChangeOrderRepository;
        }
    }

    /// <summary>
    /// Price and cost section service, the widest here with seventeen dependencies. It holds the
    /// same repositories, calculator, transaction handler and transaction factory as the grid line
    /// service, but with its own section validator. It adds custom descriptions, contract items and
    /// the JCL group service.
    /// </summary>
    public class PJDCRPriceCostSectionService : IPJDCRPriceCostSectionService
    {
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJChangeRequestTotalRepository m_PJChangeRequestTotalRepository;
        private readonly IPJDAddOnRepository m_PJDAddOnRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJDCRCalculator m_PJDCRCalculator;
        private readonly IJCCostControlSettingsRepository m_JCCostControlSettingsRepository;
        private readonly IJCStandardCategoryThinRepository m_JCStandardCategoryThinRepository;
        private readonly IJCMCostCodeForExistenceCheckRepository m_JCMCostCodeForExistenceCheckRepository;
        private readonly IPJDCRTransactionHandlerService m_PJDCRTransactionHandlerService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJDCRPriceCostSectionServiceValidator m_PJDCRPriceCostSectionServiceValidator;
        private readonly IPJCommitmentCoDetailRepository m_PJCommitmentCoDetailRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        /// <summary>
        /// Takes ICNContractItemRepository, while the base save service takes
        /// ICNActiveContractItemRepository; the two are distinct interface types.
        /// </summary>
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly IPJJCLGroupService m_PJJCLGroupService;

        /// <summary>
        /// The parameter order differs from the grid line service even for the types they share.
        /// Code that builds both by hand cannot reuse one argument list.
        /// </summary>
        public PJDCRPriceCostSectionService(IPJChangeRequestRepository pjChangeRequestRepository, IPJChangeRequestTotalRepository pjChangeRequestTotalRepository, IPJDAddOnRepository pjdAddOnRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJDCRCalculator pjdcrCalculator, IJCCostControlSettingsRepository jcCostControlSettingsRepository, IJCStandardCategoryThinRepository jcStandardCategoryThinRepository, IJCMCostCodeForExistenceCheckRepository jcmCostCodeForExistenceCheckRepository, IPJDCRTransactionHandlerService pjdcrTransactionHandlerService, IPJDocumentContactRepository pjDocumentContactRepository, IPJDCRPriceCostSectionServiceValidator pjdcrPriceCostSectionServiceValidator, IPJCommitmentCoDetailRepository pjCommitmentCoDetailRepository, ICustomDescriptionService customDescriptionService, IPervasiveTransactionFactory pervasiveTransactionFactory, ICNContractItemRepository cnContractItemRepository, IPJJCLGroupService pjjclGroupService)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJChangeRequestTotalRepository = pjChangeRequestTotalRepository;
            m_PJDAddOnRepository = pjdAddOnRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJDCRCalculator = pjdcrCalculator;
            m_JCCostControlSettingsRepository = jcCostControlSettingsRepository;
            m_JCStandardCategoryThinRepository = jcStandardCategoryThinRepository;
            m_JCMCostCodeForExistenceCheckRepository = jcmCostCodeForExistenceCheckRepository;
            m_PJDCRTransactionHandlerService = pjdcrTransactionHandlerService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJDCRPriceCostSectionServiceValidator = pjdcrPriceCostSectionServiceValidator;
            m_PJCommitmentCoDetailRepository = pjCommitmentCoDetailRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_CNContractItemRepository = cnContractItemRepository;
            m_PJJCLGroupService = pjjclGroupService;
        }
    }

    /// <summary>
    /// Base change request save service with fifteen dependencies. Unlike the section services, it
    /// takes job repositories from both the JC and PJ families, active contract items, the
    /// sectioned number service and a contact service, and it has no transaction handler.
    /// </summary>
    public class PJDCRSaveBaseChangeRequestService : IPJDCRSaveBaseChangeRequestService
    {
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJChangeRequestTotalRepository m_PJChangeRequestTotalRepository;
        private readonly IJCMJobRepository m_JCMJobRepository;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly ICNActiveContractItemRepository m_CNActiveContractItemRepository;
        private readonly IPJSectionedNumberService m_PJSectionedNumberService;
        private readonly IPJDCRSaveBaseChangeRequestServiceValidator m_PJDCRSaveBaseChangeRequestServiceValidator;
        /// <summary>
        /// Takes an add-on service, where the grid line and price/cost services hold
        /// IPJDAddOnRepository directly.
        /// </summary>
        private readonly IPJDAddOnService m_PJDAddOnService;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IPJDCRCalculator m_PJDCRCalculator;
        /// <summary>
        /// The JCL group service type is also held by the price/cost section service, so both can
        /// share one instance.
        /// </summary>
        private readonly IPJJCLGroupService m_PJJCLGroupService;

        public PJDCRSaveBaseChangeRequestService(IPJKeyFactoryRepository pjKeyFactoryRepository, IPJChangeRequestRepository pjChangeRequestRepository, IPJChangeRequestTotalRepository pjChangeRequestTotalRepository, IJCMJobRepository jcmJobRepository, IPJJobRepository pjJobRepository, ICNActiveContractItemRepository cnActiveContractItemRepository, IPJSectionedNumberService pjSectionedNumberService, IPJDCRSaveBaseChangeRequestServiceValidator pjdcrSaveBaseChangeRequestServiceValidator, IPJDAddOnService pjdAddOnService, IPervasiveTransactionFactory pervasiveTransactionFactory, IPJContactService pjContactService, IPJDocumentContactRepository pjDocumentContactRepository, ICustomDescriptionService customDescriptionService, IPJDCRCalculator pjdcrCalculator, IPJJCLGroupService pjjclGroupService)
        {
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJChangeRequestTotalRepository = pjChangeRequestTotalRepository;
            m_JCMJobRepository = jcmJobRepository;
            m_PJJobRepository = pjJobRepository;
            m_CNActiveContractItemRepository = cnActiveContractItemRepository;
            m_PJSectionedNumberService = pjSectionedNumberService;
            m_PJDCRSaveBaseChangeRequestServiceValidator = pjdcrSaveBaseChangeRequestServiceValidator;
            m_PJDAddOnService = pjdAddOnService;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_PJContactService = pjContactService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_PJDCRCalculator = pjdcrCalculator;
            m_PJJCLGroupService = pjjclGroupService;
        }
    }

    /// <summary>
    /// Change request tab save service. It reaches the job through IPJJobFullService, and contacts
    /// through both IPJContactService and the change request contact service declared above.
    /// </summary>
    public class PJDCRSaveChangeRequestTabService : IPJDCRSaveChangeRequestTabService
    {
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJJobFullService m_PJJobFullService;
        private readonly IPJContactService m_PJContactService;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly IPJDCRSaveChangeRequestTabServiceValidator m_PJDCRSaveChangeRequestTabServiceValidator;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        /// <summary>
        /// Filled from the last constructor argument. The contact service class declares no
        /// constructor, so a caller can pass a new instance of it.
        /// </summary>
        private readonly IPJDCRChangeRequestContactService m_PJDCRChangeRequestContactService;

        public PJDCRSaveChangeRequestTabService(IPJChangeRequestRepository pjChangeRequestRepository, IPJJobFullService pjJobFullService, IPJContactService pjContactService, IPervasiveTransactionFactory pervasiveTransactionFactory, IPJDCRSaveChangeRequestTabServiceValidator pjdcrSaveChangeRequestTabServiceValidator, ICustomDescriptionService customDescriptionService, IPJDCRChangeRequestContactService pjdcrChangeRequestContactService)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJJobFullService = pjJobFullService;
            m_PJContactService = pjContactService;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_PJDCRSaveChangeRequestTabServiceValidator = pjdcrSaveChangeRequestTabServiceValidator;
            m_CustomDescriptionService = customDescriptionService;
            m_PJDCRChangeRequestContactService = pjdcrChangeRequestContactService;
        }
    }

    /// <summary>
    /// Holds a change management transaction mapper factory next to the job cost transaction and
    /// batch services, the job cost general settings, processing controls and the change order
    /// repository. Its constructor signature matches PJDCRNoOpTransactionHandlerService's exactly.
    /// </summary>
    public class PJDCRTransactionHandlerService : IPJDCRTransactionHandlerService
    {
        private readonly IPJChangeManagementTransactionMapperFactory m_PJChangeManagementTransactionMapperFactory;
        private readonly IJCTransactionService m_JCTransactionService;
        private readonly IJCTBatchService m_JCTBatchService;
        private readonly IJCTGeneralSettingsRepository m_JCTGeneralSettingsRepository;
        private readonly IPJMProcessingControlsRepository m_PJMProcessingControlsRepository;
        private readonly IPJChangeOrderRepository m_PJChangeOrderRepository;

        /// <summary>
        /// Six parameters of distinct types, each copied into its field in declared order.
        /// </summary>
        public PJDCRTransactionHandlerService(IPJChangeManagementTransactionMapperFactory pjChangeManagementTransactionMapperFactory, IJCTransactionService jcTransactionService, IJCTBatchService jctBatchService, IJCTGeneralSettingsRepository jctGeneralSettingsRepository, IPJMProcessingControlsRepository pjmProcessingControlsRepository, IPJChangeOrderRepository pjChangeOrderRepository)
        {
            m_PJChangeManagementTransactionMapperFactory = pjChangeManagementTransactionMapperFactory;
            m_JCTransactionService = jcTransactionService;
            m_JCTBatchService = jctBatchService;
            m_JCTGeneralSettingsRepository = jctGeneralSettingsRepository;
            m_PJMProcessingControlsRepository = pjmProcessingControlsRepository;
            m_PJChangeOrderRepository = pjChangeOrderRepository;
        }
    }
}
