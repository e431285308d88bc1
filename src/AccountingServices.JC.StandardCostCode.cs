/*
 * StandardCostCodeService implements IStandardCostCodeService with three standard cost code
 * repositories, the standard category repository, a custom description service and an
 * IJCGroupCostCodeService, all taken by its constructor and held in readonly fields. It is one of
 * the services CostCodeService needs. CostCodeService also takes an IJCGroupCostCodeService
 * directly, so a container that resolves both can hand them the same group cost code instance.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;

namespace Sage.LANRENO.AccountingServices.JC.StandardCostCode
{
    public class StandardCostCodeService : IStandardCostCodeService
    {
        private readonly IJCStandardCostCodeRepository m_JCStandardCostCodeRepository;
        private readonly IJCStandardCostCodeListRepository m_JCStandardCostCodeListRepository;
        private readonly IJCStandardCostCodeSetupInitialListIndexRepository m_JCStandardCostCodeSetupInitialListIndexRepository;
        private readonly IJCStandardCategoryRepository m_JCStandardCategoryRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IJCGroupCostCodeService m_JCGroupCostCodeService;

        /// <summary>
        /// No argument is checked here, so a null dependency is kept as given.
        /// </summary>
        public StandardCostCodeService(IJCStandardCostCodeRepository jcStandardCostCodeRepository, IJCStandardCostCodeListRepository jcStandardCostCodeListRepository, IJCStandardCostCodeSetupInitialListIndexRepository jcStandardCostCodeSetupInitialListIndexRepository, IJCStandardCategoryRepository jcStandardCategoryRepository, ICustomDescriptionService customDescriptionService, IJCGroupCostCodeService jcGroupCostCodeService)
        {
            m_JCStandardCostCodeRepository = jcStandardCostCodeRepository;
            m_JCStandardCostCodeListRepository = jcStandardCostCodeListRepository;
            m_JCStandardCostCodeSetupInitialListIndexRepository = jcStandardCostCodeSetupInitialListIndexRepository;
            m_JCStandardCategoryRepository = jcStandardCategoryRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_JCGroupCostCodeService = jcGroupCostCodeService;
        }
    }
}
