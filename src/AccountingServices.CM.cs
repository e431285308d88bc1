/*
 * Implements ICMService with one dependency, a tax-group list repository from the AccountingCore
 * interfaces, kept in a read-only field.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.CM;

namespace Sage.LANRENO.AccountingServices.CM
{
    public class CMService : ICMService
    {
        private readonly ITXTaxGroupListRepository m_TXTaxGroupListRepository;

        public CMService(ITXTaxGroupListRepository txTaxGroupListRepository)
        {
            m_TXTaxGroupListRepository = txTaxGroupListRepository;
        }
    }
}
