/*
 * Declares an interface with no members, so implementing it requires nothing.
 */
namespace Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IPervasiveTransactionFactory
    {
    }
}
