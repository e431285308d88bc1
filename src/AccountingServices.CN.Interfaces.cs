/*
 * Declares empty contracts for the contract description and item services.
 */
namespace Sage.LANRENO.AccountingServices.CN.Interfaces
{
    public interface ICNContractDescriptionService
    {
    }

    public interface ICNContractItemService
    {
    }

    public interface ICNContractItemServiceValidator
    {
    }
}
