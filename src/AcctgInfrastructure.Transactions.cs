/*
 * Implements IPervasiveTransactionFactory from the accounting infrastructure service interfaces.
 */
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.LANRENO.AcctgInfrastructure.Transactions
{
    public class PervasiveTransactionFactory : IPervasiveTransactionFactory
    {
    }
}
