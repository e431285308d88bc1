/*
 * MetadataValidator implements IMetadataValidator by keeping a custom description service and an
 * IMetadataDictionary, both passed to its constructor. It declares nothing else, so constructing
 * it only stores them.
 */
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;

namespace Sage.LANRENO.AccountingServices.MetaData
{
    public class MetadataValidator : IMetadataValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataDictionary m_MetadataDictionary;

        public MetadataValidator(ICustomDescriptionService customDescriptionService, IMetadataDictionary metadataDictionary)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataDictionary = metadataDictionary;
        }
    }
}
