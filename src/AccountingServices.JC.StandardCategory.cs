/*
 * StandardCategoryService implements IStandardCategoryService over four repositories given to its
 * constructor: the standard category repository, its list and list-index repositories, and the
 * standard cost code repository. It needs no other service, so it is a leaf that CostCodeService
 * can take once built.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;

namespace Sage.LANRENO.AccountingServices.JC.StandardCategory
{
    public class StandardCategoryService : IStandardCategoryService
    {
        private readonly IJCStandardCategoryRepository m_JCStandardCategoryRepository;
        private readonly IJCStandardCategoryListRepository m_JCStandardCategoryListRepository;
        /// <summary>
        /// StandardCostCodeService also uses this repository contract and in turn holds the
        /// standard category repository, so one instance of each repository can be shared between
        /// the two services.
        /// </summary>
        private readonly IJCStandardCostCodeRepository m_JCStandardCostCodeRepository;
        private readonly IJCStandardCategorySetupInitialListIndexRepository m_JCStandardCategorySetupInitialListIndexRepository;

        public StandardCategoryService(IJCStandardCategoryRepository jcStandardCategoryRepository, IJCStandardCategoryListRepository jcStandardCategoryListRepository, IJCStandardCostCodeRepository jcStandardCostCodeRepository, IJCStandardCategorySetupInitialListIndexRepository jcStandardCategorySetupInitialListIndexRepository)
        {
            m_JCStandardCategoryRepository = jcStandardCategoryRepository;
            m_JCStandardCategoryListRepository = jcStandardCategoryListRepository;
            m_JCStandardCostCodeRepository = jcStandardCostCodeRepository;
            m_JCStandardCategorySetupInitialListIndexRepository = jcStandardCategorySetupInitialListIndexRepository;
        }
    }
}
