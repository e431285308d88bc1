/*
 * IARService is an empty contract that requires no members of an implementer.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.AR
{
    public interface IARService
    {
    }
}
