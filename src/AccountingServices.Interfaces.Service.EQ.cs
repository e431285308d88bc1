/*
 * IEQService is an empty contract that any class can implement without members.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.EQ
{
    public interface IEQService
    {
    }
}
