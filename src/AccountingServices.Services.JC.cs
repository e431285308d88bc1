/*
 * Defines the job cost services, each of which receives its repositories, mappers and other
 * services through its constructor and keeps them in readonly fields. The services build on one
 * another. ChgMgmtService takes IJCTBatchService and IJCTransactionService, which JCTBatchService
 * and JCTransactionService here implement, and JCTransactionService in turn takes IJCTBatchService
 * and IJCCostCodeService. The category, cost code and extra services each receive the validator
 * interface implemented by the matching validator class. No constructor checks or transforms its
 * arguments, so whatever instances the caller or container resolves are kept for the object's
 * whole lifetime.
 */
using Sage.Formatting;
using Sage.LANRENO.Accounting;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.LANRENO.Mobile.RolesProviderService;

namespace Sage.LANRENO.AccountingServices.Services.JC
{
    /// <summary>
    /// Change management service that combines the job cost batch and transaction services with the
    /// general settings repository and a transaction factory. Because it depends on the two service
    /// interfaces rather than their repositories, those services and their own dependencies must
    /// exist before this one can be built.
    /// </summary>
    public class ChgMgmtService : IChgMgmtService
    {
        private readonly IJCTBatchService m_JCTBatchService;
        private readonly IJCTransactionService m_JCTransactionService;
        private readonly IJCTGeneralSettingsRepository m_JCTGeneralSettingsRepository;
        /// <summary>
        /// The same transaction factory interface is held by the change request services, so one
        /// supplied factory can be shared among them.
        /// </summary>
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;

        public ChgMgmtService(IJCTBatchService jctBatchService, IJCTransactionService jcTransactionService, IJCTGeneralSettingsRepository jctGeneralSettingsRepository, IPervasiveTransactionFactory pervasiveTransactionFactory)
        {
            m_JCTBatchService = jctBatchService;
            m_JCTransactionService = jcTransactionService;
            m_JCTGeneralSettingsRepository = jctGeneralSettingsRepository;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
        }
    }

    /// <summary>
    /// Holds only the master repository, the same repository type that JCMasterService wraps.
    /// </summary>
    public class JCCanDeleteCompliance : IJCCanDeleteCompliance
    {
        private readonly IJCMasterRepository m_JCMasterRepository;

        public JCCanDeleteCompliance(IJCMasterRepository jcMasterRepository)
        {
            m_JCMasterRepository = jcMasterRepository;
        }
    }

    /// <summary>
    /// Category service that draws on several category sources: the category repository, a PJF list
    /// repository, standard categories, the master repository and cost control settings. It
    /// receives its validator as a dependency rather than creating one.
    /// </summary>
    public class JCCategoryService : IJCCategoryService
    {
        private readonly IJCMCategoryRepository m_JCMCategoryRepository;
        private readonly IJCMCategoryListForPJFRepository m_JCMCategoryListForPJFRepository;
        private readonly IJCCostControlSettingsRepository m_JCCostControlSettingsRepository;
        private readonly IJCStandardCategoryRepository m_JCStandardCategoryRepository;
        private readonly IJCMasterRepository m_JCMasterRepository;
        private readonly IJCCategoryServiceValidator m_JCCategoryServiceValidator;

        public JCCategoryService(IJCMCategoryRepository jcmCategoryRepository, IJCMCategoryListForPJFRepository jcmCategoryListForPJFRepository, IJCCostControlSettingsRepository jcCostControlSettingsRepository, IJCStandardCategoryRepository jcStandardCategoryRepository, IJCMasterRepository jcMasterRepository, IJCCategoryServiceValidator jcCategoryServiceValidator)
        {
            m_JCMCategoryRepository = jcmCategoryRepository;
            m_JCMCategoryListForPJFRepository = jcmCategoryListForPJFRepository;
            m_JCCostControlSettingsRepository = jcCostControlSettingsRepository;
            m_JCStandardCategoryRepository = jcStandardCategoryRepository;
            m_JCMasterRepository = jcMasterRepository;
            // The validator is the last argument. It is a separately constructed object, so the
            // category service and any other holder of the same validator instance share it.
            m_JCCategoryServiceValidator = jcCategoryServiceValidator;
        }
    }

    /// <summary>
    /// The class name is JCCommitmentListService while its interface is IJCCommitmentsListService,
    /// with a plural "Commitments". Lookups by interface type must use the plural name.
    /// </summary>
    public class JCCommitmentListService : IJCCommitmentsListService
    {
        private readonly IJCMCommitmentForListRepository m_JCMCommitmentForListRepository;
        private readonly IJobListFieldsRepository m_JobListFieldsRepository;

        public JCCommitmentListService(IJCMCommitmentForListRepository jcmCommitmentForListRepository, IJobListFieldsRepository jobListFieldsRepository)
        {
            m_JCMCommitmentForListRepository = jcmCommitmentForListRepository;
            m_JobListFieldsRepository = jobListFieldsRepository;
        }
    }

    /// <summary>
    /// Pairs the commitment repository with a list repository for commitment items.
    /// </summary>
    public class JCCommitmentService : IJCCommitmentService
    {
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;
        private readonly IJCMCommitmentItemForListRepository m_JCMCommitmentItemForListRepository;

        public JCCommitmentService(IJCMCommitmentRepository jcmCommitmentRepository, IJCMCommitmentItemForListRepository jcmCommitmentItemForListRepository)
        {
            m_JCMCommitmentRepository = jcmCommitmentRepository;
            m_JCMCommitmentItemForListRepository = jcmCommitmentItemForListRepository;
        }
    }

    /// <summary>
    /// Wraps a single commitment settings repository and nothing else.
    /// </summary>
    public class JCCommitmentSettingsService : IJCCommitmentSettingsService
    {
        private readonly IJCCommitmentSettingsRepository m_JCCommitmentSettingsRepository;

        public JCCommitmentSettingsService(IJCCommitmentSettingsRepository jcCommitmentSettingsRepository)
        {
            m_JCCommitmentSettingsRepository = jcCommitmentSettingsRepository;
        }
    }

    /// <summary>
    /// Largest job cost service here, with twelve dependencies. They cover the cost code and PJF
    /// list repositories, existence checks for jobs and extras, standard cost codes and categories,
    /// per-job cost code, category and extra repositories, custom descriptions, the master
    /// repository and its validator.
    /// </summary>
    public class JCCostCodeService : IJCCostCodeService
    {
        private readonly IJCMCostCodeRepository m_JCMCostCodeRepository;
        private readonly IJCMCostCodeListForPJFRepository m_JCMCostCodeListForPJFRepository;
        private readonly IJCMJobForExistenceCheckRepository m_JCMJobForExistenceCheckRepository;
        private readonly IJCMExtraForExistenceCheckRepository m_JCMExtraForExistenceCheckRepository;
        private readonly IJCCostCodeServiceValidator m_JCCostCodeServiceValidator;
        private readonly IJCMasterRepository m_JCMasterRepository;
        private readonly IJCStandardCostCodeRepository m_JCStandardCostCodeRepository;
        private readonly IJCStandardCategoryRepository m_JCStandardCategoryRepository;
        private readonly IJCJobCostCodeRepository m_JCJobCostCodeRepository;
        private readonly IJCJobCategoryRepository m_JCJobCategoryRepository;
        private readonly IJCJobExtraRepository m_JCJobExtraRepository;
        private readonly ICustomDescriptionsRepository m_CustomDescriptionsRepository;

        /// <summary>
        /// All twelve parameters are assigned one to one. Each has a distinct interface type, so
        /// swapping two of them in a direct call fails to compile rather than routing a repository
        /// to the wrong field.
        /// </summary>
        public JCCostCodeService(IJCMCostCodeRepository jcmCostCodeRepository, IJCMCostCodeListForPJFRepository jcmCostCodeListForPJFRepository, IJCMJobForExistenceCheckRepository jcmJobForExistenceCheckRepository, IJCMExtraForExistenceCheckRepository jcmExtraForExistenceCheckRepository, IJCCostCodeServiceValidator jcCostCodeServiceValidator, IJCMasterRepository jcMasterRepository, IJCStandardCostCodeRepository jcStandardCostCodeRepository, IJCStandardCategoryRepository jcStandardCategoryRepository, IJCJobCostCodeRepository jcJobCostCodeRepository, IJCJobCategoryRepository jcJobCategoryRepository, IJCJobExtraRepository jcJobExtraRepository, ICustomDescriptionsRepository customDescriptionsRepository)
        {
            m_JCMCostCodeRepository = jcmCostCodeRepository;
            m_JCMCostCodeListForPJFRepository = jcmCostCodeListForPJFRepository;
            m_JCMJobForExistenceCheckRepository = jcmJobForExistenceCheckRepository;
            m_JCMExtraForExistenceCheckRepository = jcmExtraForExistenceCheckRepository;
            m_JCCostCodeServiceValidator = jcCostCodeServiceValidator;
            m_JCMasterRepository = jcMasterRepository;
            m_JCStandardCostCodeRepository = jcStandardCostCodeRepository;
            m_JCStandardCategoryRepository = jcStandardCategoryRepository;
            m_JCJobCostCodeRepository = jcJobCostCodeRepository;
            m_JCJobCategoryRepository = jcJobCategoryRepository;
            m_JCJobExtraRepository = jcJobExtraRepository;
            m_CustomDescriptionsRepository = customDescriptionsRepository;
        }
    }

    /// <summary>
    /// Extra service that depends on IJCMasterService rather than on the master repository
    /// directly. It also takes IJCExtraServiceValidator, whose implementation also takes
    /// IJCMasterService, so both can hold the same master service instance when one is supplied to
    /// each.
    /// </summary>
    public class JCExtraService : IJCExtraService
    {
        private readonly IJCMExtraRepository m_JCMExtraRepository;
        private readonly IJCMExtraListForPJFRepository m_JCMExtraListForPJFRepository;
        /// <summary>
        /// Takes the job repository that carries all fields, unlike the thin and existence-check
        /// job repositories that the extra validator uses.
        /// </summary>
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IJCMasterService m_JCMasterService;
        private readonly IJCMJobForExistenceCheckRepository m_JCMJobForExistenceCheckRepository;
        private readonly IJCExtraServiceValidator m_JCExtraServiceValidator;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public JCExtraService(IJCMExtraRepository jcmExtraRepository, IJCMExtraListForPJFRepository jcmExtraListForPJFRepository, IJobAllFieldsRepository jobAllFieldsRepository, IJCMasterService jcMasterService, IJCMJobForExistenceCheckRepository jcmJobForExistenceCheckRepository, IJCExtraServiceValidator jcExtraServiceValidator, ICustomDescriptionService customDescriptionService)
        {
            m_JCMExtraRepository = jcmExtraRepository;
            m_JCMExtraListForPJFRepository = jcmExtraListForPJFRepository;
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_JCMasterService = jcMasterService;
            m_JCMJobForExistenceCheckRepository = jcmJobForExistenceCheckRepository;
            m_JCExtraServiceValidator = jcExtraServiceValidator;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Holds only the formatting service. It is the one dependency among these services that comes
    /// from outside the accounting interface namespaces.
    /// </summary>
    public class JCGroupCostCodeService : IJCGroupCostCodeService
    {
        private readonly IFormattingService m_FormattingService;

        public JCGroupCostCodeService(IFormattingService formattingService)
        {
            m_FormattingService = formattingService;
        }
    }

    /// <summary>
    /// Pairs the commitment item repository with a mapper and the PJ key factory repository. The
    /// change request grid line, price/cost and base save services take the same key factory type.
    /// </summary>
    public class JCMCommitmentItemService : IJCMCommitmentItemService
    {
        private readonly IJCMCommitmentItemRepository m_JCMCommitmentItemRepository;
        private readonly IJCMCommitmentItemMapper m_JCMCommitmentItemMapper;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;

        public JCMCommitmentItemService(IJCMCommitmentItemRepository jcmCommitmentItemRepository, IJCMCommitmentItemMapper jcmCommitmentItemMapper, IPJKeyFactoryRepository pjKeyFactoryRepository)
        {
            m_JCMCommitmentItemRepository = jcmCommitmentItemRepository;
            m_JCMCommitmentItemMapper = jcmCommitmentItemMapper;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
        }
    }

    /// <summary>
    /// Thin service over the master repository. The category and extra validators and the extra
    /// service depend on this interface instead of on the repository itself.
    /// </summary>
    public class JCMasterService : IJCMasterService
    {
        private readonly IJCMasterRepository m_JCMasterRepository;

        public JCMasterService(IJCMasterRepository jcMasterRepository)
        {
            m_JCMasterRepository = jcMasterRepository;
        }
    }

    /// <summary>
    /// Holds one percent-complete repository per level: cost code, category, extra and job. Only
    /// the cost code repository's name also covers production units in place.
    /// </summary>
    public class JCPercentCompleteAndProductionUnitsInPlaceService : IJCPercentCompleteAndProductionUnitsInPlaceService
    {
        private readonly IJCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository m_JCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository;
        private readonly IJCPercentCompleteByCategoryRepository m_JCPercentCompleteByCategoryRepository;
        private readonly IJCPercentCompleteByExtraRepository m_JCPercentCompleteByExtraRepository;
        private readonly IJCPercentCompleteByJobRepository m_JCPercentCompleteByJobRepository;

        public JCPercentCompleteAndProductionUnitsInPlaceService(IJCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository jcPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository, IJCPercentCompleteByCategoryRepository jcPercentCompleteByCategoryRepository, IJCPercentCompleteByExtraRepository jcPercentCompleteByExtraRepository, IJCPercentCompleteByJobRepository jcPercentCompleteByJobRepository)
        {
            m_JCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository = jcPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository;
            m_JCPercentCompleteByCategoryRepository = jcPercentCompleteByCategoryRepository;
            m_JCPercentCompleteByExtraRepository = jcPercentCompleteByExtraRepository;
            m_JCPercentCompleteByJobRepository = jcPercentCompleteByJobRepository;
        }
    }

    /// <summary>
    /// Batch service that reads batches, transactions, master data and processing controls. It also
    /// takes the roles provider service, the only dependency here from the mobile roles namespace.
    /// </summary>
    public class JCTBatchService : IJCTBatchService
    {
        private readonly IJCBatchRepository m_JCBatchRepository;
        /// <summary>
        /// Takes the transaction repository rather than IJCTransactionService. The transaction
        /// service depends on the batch service, not the other way round, so the two constructors
        /// form no cycle.
        /// </summary>
        private readonly IJCTransactionRepository m_JCTransactionRepository;
        private readonly IJCMasterRepository m_JCMasterRepository;
        private readonly IPJMProcessingControlsRepository m_PJMProcessingControlsRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IRolesProviderService m_RolesProviderService;

        public JCTBatchService(IJCBatchRepository jcBatchRepository, IJCTransactionRepository jcTransactionRepository, IJCMasterRepository jcMasterRepository, IPJMProcessingControlsRepository pjmProcessingControlsRepository, ICustomDescriptionService customDescriptionService, IRolesProviderService rolesProviderService)
        {
            m_JCBatchRepository = jcBatchRepository;
            m_JCTransactionRepository = jcTransactionRepository;
            m_JCMasterRepository = jcMasterRepository;
            m_PJMProcessingControlsRepository = pjmProcessingControlsRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_RolesProviderService = rolesProviderService;
        }
    }

    /// <summary>
    /// Transaction service with repositories for transactions, master data, per-job extras, cost
    /// codes and categories, and contract items. It also depends on the cost code and batch
    /// services, so constructing it requires both of those, along with their own dependencies, to
    /// be built first.
    /// </summary>
    public class JCTransactionService : IJCTransactionService
    {
        private readonly IJCTransactionRepository m_JCTransactionRepository;
        private readonly IJCMasterRepository m_JCMasterRepository;
        private readonly IJCJobExtraRepository m_JCJobExtraRepository;
        private readonly IJCJobCostCodeRepository m_JCJobCostCodeRepository;
        private readonly IJCJobCategoryRepository m_JCJobCategoryRepository;
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly IJCCostCodeService m_JCCostCodeService;
        private readonly IJCTBatchService m_JCTBatchService;

        /// <summary>
        /// Eight parameters with distinct types, stored in the same order they are declared. The
        /// two service arguments come last, after all repositories.
        /// </summary>
        public JCTransactionService(IJCTransactionRepository jcTransactionRepository, IJCMasterRepository jcMasterRepository, IJCJobExtraRepository jcJobExtraRepository, IJCJobCostCodeRepository jcJobCostCodeRepository, IJCJobCategoryRepository jcJobCategoryRepository, ICNContractItemRepository cnContractItemRepository, IJCCostCodeService jcCostCodeService, IJCTBatchService jctBatchService)
        {
            m_JCTransactionRepository = jcTransactionRepository;
            m_JCMasterRepository = jcMasterRepository;
            m_JCJobExtraRepository = jcJobExtraRepository;
            m_JCJobCostCodeRepository = jcJobCostCodeRepository;
            m_JCJobCategoryRepository = jcJobCategoryRepository;
            m_CNContractItemRepository = cnContractItemRepository;
            m_JCCostCodeService = jcCostCodeService;
            m_JCTBatchService = jctBatchService;
        }
    }
}
