/*
 * Declares an empty metadata repository interface and a class that implements it with no members.
 */
namespace Sage.LANRENO.AcctgInfrastructure.Repositories.MetaData
{
    public interface IMetaDataRepository
    {
    }

    public class MetaDataRepository : Sage.LANRENO.AcctgInfrastructure.Repositories.MetaData.IMetaDataRepository
    {
    }
}
