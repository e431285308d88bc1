/*
 * Holds the validators for job cost categories, cost codes, extras and their lookups, each built
 * by constructor injection. Every constructor copies its arguments into readonly fields in
 * parameter order and does nothing else, so an instance's collaborators are fixed once it is built
 * and a null argument is stored unchanged. Several validators take the same interfaces, such as
 * IMetadataValidator, ICustomDescriptionService, IJCMasterService and the existence-check
 * repositories, so one supplied implementation of each can back all of them. JCValidator is the
 * generic form, taking an IRepository over the same TEntity and TKey pair it is declared with.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;

namespace Sage.LANRENO.AccountingServices.Services.JC.Validator
{
    /// <summary>
    /// Category validator whose dependencies reach beyond categories. It looks up extras, cost
    /// codes and jobs through their existence-check repositories, and categories through the full
    /// IJCMCategoryRepository. It also takes the master service and the custom description service.
    /// </summary>
    public class JCCategoryServiceValidator : IJCCategoryServiceValidator
    {
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IJCMCategoryRepository m_JCMCategoryRepository;
        private readonly IJCMExtraForExistenceCheckRepository m_JCMExtraForExistenceCheckRepository;
        private readonly IJCMCostCodeForExistenceCheckRepository m_JCMCostCodeForExistenceCheckRepository;
        private readonly IJCMJobForExistenceCheckRepository m_JCMJobForExistenceCheckRepository;
        private readonly IJCMasterService m_JCMasterService;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        /// <summary>
        /// A caller that builds this by hand must pass all seven dependencies in this order. Each
        /// parameter has a distinct interface type, so a misordered call fails to compile rather
        /// than storing the wrong repository.
        /// </summary>
        public JCCategoryServiceValidator(IMetadataValidator metadataValidator, IJCMCategoryRepository jcmCategoryRepository, IJCMExtraForExistenceCheckRepository jcmExtraForExistenceCheckRepository, IJCMCostCodeForExistenceCheckRepository jcmCostCodeForExistenceCheckRepository, IJCMJobForExistenceCheckRepository jcmJobForExistenceCheckRepository, IJCMasterService jcMasterService, ICustomDescriptionService customDescriptionService)
        {
            m_MetadataValidator = metadataValidator;
            m_JCMCategoryRepository = jcmCategoryRepository;
            m_JCMExtraForExistenceCheckRepository = jcmExtraForExistenceCheckRepository;
            m_JCMCostCodeForExistenceCheckRepository = jcmCostCodeForExistenceCheckRepository;
            m_JCMJobForExistenceCheckRepository = jcmJobForExistenceCheckRepository;
            m_JCMasterService = jcMasterService;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Cost code validator with a smaller set than the category validator: metadata, the cost code
    /// repository and custom descriptions. It takes no job, extra or master service lookup.
    /// </summary>
    public class JCCostCodeServiceValidator : IJCCostCodeServiceValidator
    {
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IJCMCostCodeRepository m_JCMCostCodeRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public JCCostCodeServiceValidator(IMetadataValidator metadataValidator, IJCMCostCodeRepository jcmCostCodeRepository, ICustomDescriptionService customDescriptionService)
        {
            m_MetadataValidator = metadataValidator;
            m_JCMCostCodeRepository = jcmCostCodeRepository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Extra validator that reaches jobs two ways, through IJCJobThinRepository and through the job
    /// existence-check repository. It also takes the same IJCMasterService type as the category
    /// validator.
    /// </summary>
    public class JCExtraServiceValidator : IJCExtraServiceValidator
    {
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IJCMExtraRepository m_JCMExtraRepository;
        private readonly IJCJobThinRepository m_JCJobThinRepository;
        private readonly IJCMJobForExistenceCheckRepository m_JCMJobForExistenceCheckRepository;
        private readonly IJCMasterService m_JCMasterService;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public JCExtraServiceValidator(IMetadataValidator metadataValidator, IJCMExtraRepository jcmExtraRepository, IJCJobThinRepository jcJobThinRepository, IJCMJobForExistenceCheckRepository jcmJobForExistenceCheckRepository, IJCMasterService jcMasterService, ICustomDescriptionService customDescriptionService)
        {
            m_MetadataValidator = metadataValidator;
            m_JCMExtraRepository = jcmExtraRepository;
            m_JCJobThinRepository = jcJobThinRepository;
            m_JCMJobForExistenceCheckRepository = jcmJobForExistenceCheckRepository;
            m_JCMasterService = jcMasterService;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Lookup validator that holds the full job, extra and cost code repositories. It does not take
    /// the existence-check variants that the service validators above use, and it takes no metadata
    /// validator.
    /// </summary>
    public class JCMCategoriesLookUpServiceValidator : IJCMCategoriesLookUpServiceValidator
    {
        private readonly IJCMJobRepository m_JCMJobRepository;
        private readonly IJCMExtraRepository m_JCMExtraRepository;
        private readonly IJCMCostCodeRepository m_JCMCostCodeRepository;

        public JCMCategoriesLookUpServiceValidator(IJCMJobRepository jcmJobRepository, IJCMExtraRepository jcmExtraRepository, IJCMCostCodeRepository jcmCostCodeRepository)
        {
            m_JCMJobRepository = jcmJobRepository;
            m_JCMExtraRepository = jcmExtraRepository;
            m_JCMCostCodeRepository = jcmCostCodeRepository;
        }
    }

    /// <summary>
    /// Holds the same job and extra repository types as the categories lookup validator, but no
    /// cost code repository.
    /// </summary>
    public class JCMCostCodeLookUpServiceValidator : IJCMCostCodeLookUpServiceValidator
    {
        private readonly IJCMJobRepository m_JCMJobRepository;
        private readonly IJCMExtraRepository m_JCMExtraRepository;

        public JCMCostCodeLookUpServiceValidator(IJCMJobRepository jcmJobRepository, IJCMExtraRepository jcmExtraRepository)
        {
            m_JCMJobRepository = jcmJobRepository;
            m_JCMExtraRepository = jcmExtraRepository;
        }
    }

    /// <summary>
    /// Pairs the cost control settings repository with the job repository. It is the only validator
    /// here that takes a settings repository.
    /// </summary>
    public class JCMExtrasLookUpServiceValidator : IJCMExtrasLookUpServiceValidator
    {
        private readonly IJCCostControlSettingsRepository m_JCCostControlSettingsRepository;
        private readonly IJCMJobRepository m_JCMJobRepository;

        public JCMExtrasLookUpServiceValidator(IJCCostControlSettingsRepository jcCostControlSettingsRepository, IJCMJobRepository jcmJobRepository)
        {
            m_JCCostControlSettingsRepository = jcCostControlSettingsRepository;
            m_JCMJobRepository = jcmJobRepository;
        }
    }

    /// <summary>
    /// TEntity and TKey carry no constraints, so any pair of types is accepted. The repository must
    /// be an IRepository over exactly that pair; for example, JCValidator&lt;A, string&gt; needs an
    /// IRepository&lt;A, string&gt;.
    /// </summary>
    public class JCValidator<TEntity, TKey> : IJCValidator<TEntity, TKey>
    {
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IRepository<TEntity, TKey> m_Repository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public JCValidator(IMetadataValidator metadataValidator, IRepository<TEntity, TKey> repository, ICustomDescriptionService customDescriptionService)
        {
            m_MetadataValidator = metadataValidator;
            m_Repository = repository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }
}
