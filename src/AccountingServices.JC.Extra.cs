/*
 * ExtraService implements IExtraService by keeping three extra repositories, the all-fields job
 * repository, a custom description service and an ICostCodeService, all supplied to its
 * constructor. Because it needs ICostCodeService, creating it pulls in the whole cost code chain:
 * the category, standard cost code, standard category, group cost code and master services.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;

namespace Sage.LANRENO.AccountingServices.JC.Extra
{
    public class ExtraService : IExtraService
    {
        private readonly IJCExtraListRepository m_JCExtraListRepository;
        private readonly IJCJobExtraRepository m_JCJobExtraRepository;
        private readonly IJCExtraSetupInitialListIndexRepository m_JCExtraSetupInitialListIndexRepository;
        /// <summary>
        /// JCJobService takes this same repository contract, so both services may be given one
        /// instance.
        /// </summary>
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly ICostCodeService m_CostCodeService;

        public ExtraService(IJCExtraListRepository jcExtraListRepository, IJCJobExtraRepository jcJobExtraRepository, IJCExtraSetupInitialListIndexRepository jcExtraSetupInitialListIndexRepository, IJobAllFieldsRepository jobAllFieldsRepository, ICustomDescriptionService customDescriptionService, ICostCodeService costCodeService)
        {
            m_JCExtraListRepository = jcExtraListRepository;
            m_JCJobExtraRepository = jcJobExtraRepository;
            m_JCExtraSetupInitialListIndexRepository = jcExtraSetupInitialListIndexRepository;
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_CostCodeService = costCodeService;
        }
    }
}
