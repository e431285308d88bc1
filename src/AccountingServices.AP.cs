/*
 * Implements the AP service, which is built from a single approval-list repository held in a
 * read-only field.
 */
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.AP.Interfaces;

namespace Sage.LANRENO.AccountingServices.AP
{
    public class APService : IAPService
    {
        private readonly IAPApprovalListRepository m_APApprovalListRepository;

        public APService(IAPApprovalListRepository apApprovalListRepository)
        {
            m_APApprovalListRepository = apApprovalListRepository;
        }
    }
}
