/*
 * CategoryService implements ICategoryService by storing three JC category repositories and a
 * custom description service handed to its constructor. It declares nothing else, so construction
 * is its only effect. CostCodeService takes it as a dependency.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;

namespace Sage.LANRENO.AccountingServices.JC.Category
{
    public class CategoryService : ICategoryService
    {
        private readonly IJCJobCategoryRepository m_JCJobCategoryRepository;
        private readonly IJCCategoryListRepository m_JCCategoryListRepository;
        private readonly IJCCategorySetupInitialListIndexRepository m_JCCategorySetupInitialListIndexRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        /// <summary>
        /// Arguments are stored in the order given, with no checks, so a null repository simply
        /// stays null in its field.
        /// </summary>
        public CategoryService(IJCJobCategoryRepository jcJobCategoryRepository, IJCCategoryListRepository jcCategoryListRepository, IJCCategorySetupInitialListIndexRepository jcCategorySetupInitialListIndexRepository, ICustomDescriptionService customDescriptionService)
        {
            m_JCJobCategoryRepository = jcJobCategoryRepository;
            m_JCCategoryListRepository = jcCategoryListRepository;
            m_JCCategorySetupInitialListIndexRepository = jcCategorySetupInitialListIndexRepository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }
}
