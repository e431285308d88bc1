/*
 * Five empty GL contracts; an implementer needs no members to satisfy any of them.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.GL
{
    public interface IGLAccountService
    {
    }

    public interface IGLBaseAccountService
    {
    }

    public interface IGLPrefixService
    {
    }

    public interface IGLSectionLengths
    {
    }

    public interface IGLService
    {
    }
}
