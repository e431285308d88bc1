/*
 * CostCodeService implements ICostCodeService by holding ten collaborators taken in its
 * constructor: three cost code repositories, a formatting service and six services.
 * ICategoryService, IStandardCostCodeService and IStandardCategoryService are implemented by the
 * category, standard cost code and standard category services. StandardCostCodeService itself
 * needs an IJCGroupCostCodeService, the same contract injected here, so both can share one
 * instance. ExtraService in turn depends on ICostCodeService, which puts this class in the middle
 * of the JC dependency chain.
 */
using Sage.Formatting;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;

namespace Sage.LANRENO.AccountingServices.JC.CostCode
{
    public class CostCodeService : ICostCodeService
    {
        private readonly IJCJobCostCodeRepository m_JCJobCostCodeRepository;
        private readonly IJCCostCodeListRepository m_JCCostCodeListRepository;
        private readonly IJCCostCodeSetupInitialListIndexRepository m_JCCostCodeSetupInitialListIndexRepository;
        private readonly IFormattingService m_FormattingService;
        private readonly IStandardCostCodeService m_StandardCostCodeService;
        private readonly IJCMasterService m_JCMasterService;
        private readonly IStandardCategoryService m_StandardCategoryService;
        private readonly IJCGroupCostCodeService m_JCGroupCostCodeService;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly ICategoryService m_CategoryService;

        /// <summary>
        /// All ten parameters have different types, so a misordered argument fails to compile
        /// unless one object implements two of these interfaces.
        /// </summary>
        public CostCodeService(IJCJobCostCodeRepository jcJobCostCodeRepository, IJCCostCodeListRepository jcCostCodeListRepository, IJCCostCodeSetupInitialListIndexRepository jcCostCodeSetupInitialListIndexRepository, IFormattingService formattingService, IStandardCostCodeService standardCostCodeService, IJCMasterService jcMasterService, IStandardCategoryService standardCategoryService, IJCGroupCostCodeService jcGroupCostCodeService, ICustomDescriptionService customDescriptionService, ICategoryService categoryService)
        {
            m_JCJobCostCodeRepository = jcJobCostCodeRepository;
            m_JCCostCodeListRepository = jcCostCodeListRepository;
            m_JCCostCodeSetupInitialListIndexRepository = jcCostCodeSetupInitialListIndexRepository;
            m_FormattingService = formattingService;
            m_StandardCostCodeService = standardCostCodeService;
            m_JCMasterService = jcMasterService;
            m_StandardCategoryService = standardCategoryService;
            m_JCGroupCostCodeService = jcGroupCostCodeService;
            m_CustomDescriptionService = customDescriptionService;
            m_CategoryService = categoryService;
        }
    }
}
