/*
 * Implements IARService from two repositories, one for settings and one for the customer list,
 * each kept in a read-only field for the object's lifetime. Both must be resolvable before an
 * ARService can be built.
 */
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.AR;

namespace Sage.LANRENO.AccountingServices.AR
{
    public class ARService : IARService
    {
        private readonly IARMSettingsRepository m_ARMSettingsRepository;
        private readonly IARCustomerListRepository m_ARCustomerListRepository;

        public ARService(IARMSettingsRepository armSettingsRepository, IARCustomerListRepository arCustomerListRepository)
        {
            m_ARMSettingsRepository = armSettingsRepository;
            m_ARCustomerListRepository = arCustomerListRepository;
        }
    }
}
