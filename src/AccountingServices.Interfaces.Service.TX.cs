/*
 * ITXService is an empty contract that requires no members of implementers.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.TX
{
    public interface ITXService
    {
    }
}
