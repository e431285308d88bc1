/*
 * IMetadataValidator is an empty contract, implemented by MetadataValidator.
 */
namespace Sage.LANRENO.AccountingServices.MetaData.Interfaces
{
    public interface IMetadataValidator
    {
    }
}
