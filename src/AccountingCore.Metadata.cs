/*
 * Defines an empty metadata dictionary contract and a pervasive implementation that receives four
 * repositories through its constructor and keeps them in read-only fields.
 */
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Repository_Interfaces;

namespace Sage.LANRENO.AccountingCore.Metadata
{
    public interface IMetadataDictionary
    {
    }

    public class MetadataDictionaryPervasive : IMetadataDictionary
    {
        /// <summary>
        /// Fully qualified because this IMetaDataRepository, from
        /// AcctgInfrastructure.Repositories.MetaData, is a different type from
        /// Sage.LANRENO.Accounting.IMetaDataRepository; a registration of one does not satisfy the
        /// other.
        /// </summary>
        private readonly Sage.LANRENO.AcctgInfrastructure.Repositories.MetaData.IMetaDataRepository m_MetaDataRepository;
        private readonly ICtlSectionsRepository m_CtlSectionsRepository;
        private readonly ICtlCustomListRepository m_CtlCustomListRepository;
        private readonly ITsFieldDataRepository m_TsFieldDataRepository;

        public MetadataDictionaryPervasive(Sage.LANRENO.AcctgInfrastructure.Repositories.MetaData.IMetaDataRepository metaDataRepository, ICtlSectionsRepository ctlSectionsRepository, ICtlCustomListRepository ctlCustomListRepository, ITsFieldDataRepository tsFieldDataRepository)
        {
            m_MetaDataRepository = metaDataRepository;
            m_CtlSectionsRepository = ctlSectionsRepository;
            m_CtlCustomListRepository = ctlCustomListRepository;
            m_TsFieldDataRepository = tsFieldDataRepository;
        }
    }
}
