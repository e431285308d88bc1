/*
 * Declares two empty repository interfaces and a class implementing the first.
 */
namespace Sage.LANRENO.Accounting
{
    public interface IJCMasterRepository
    {
    }

    public interface IMetaDataRepository
    {
    }

    public class JCMasterRepository : IJCMasterRepository
    {
    }
}
