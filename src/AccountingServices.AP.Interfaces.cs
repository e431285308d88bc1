/*
 * Declares the empty contract that APService implements.
 */
namespace Sage.LANRENO.AccountingServices.AP.Interfaces
{
    public interface IAPService
    {
    }
}
