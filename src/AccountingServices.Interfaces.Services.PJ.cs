/*
 * Two empty change order contracts, placed in the plural Services namespace.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Services.PJ
{
    public interface IPJDChangeOrderFullService
    {
    }

    public interface IPJDChangeOrderNextNumberService
    {
    }
}
