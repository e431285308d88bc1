/*
 * Implements ITXService by taking a tax group list repository in its constructor and keeping it in
 * a readonly field for the instance's lifetime.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.TX;

namespace Sage.LANRENO.AccountingServices.TX
{
    public class TXService : ITXService
    {
        private readonly ITXTaxGroupListRepository m_TXTaxGroupListRepository;

        public TXService(ITXTaxGroupListRepository txTaxGroupListRepository)
        {
            m_TXTaxGroupListRepository = txTaxGroupListRepository;
        }
    }
}
