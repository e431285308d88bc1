/*
 * Three empty commitment change order contracts, for the status, detail and full services.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Services.PJ.CommitmentChangeOrder.BusinessProcess
{
    public interface IPJCommitmentChangeOrderStatusService
    {
    }

    public interface IPJDCommitmentChangeOrderDetailService
    {
    }

    public interface IPJDCommitmentChangeOrderFullService
    {
    }
}
