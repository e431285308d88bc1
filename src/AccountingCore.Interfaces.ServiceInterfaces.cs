/*
 * Declares the empty custom-description service contract that several services share.
 */
namespace Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces
{
    public interface ICustomDescriptionService
    {
    }
}
