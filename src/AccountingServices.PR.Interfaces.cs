/*
 * Three empty PR contracts, for pay, time entry and the transaction check order helper.
 */
namespace Sage.LANRENO.AccountingServices.PR.Interfaces
{
    public interface IPRPayService
    {
    }

    public interface IPRTimeEntryService
    {
    }

    public interface IPRTransactionCheckOrderHelper
    {
    }
}
