/*
 * Implements shared services. Most of them take their dependencies as constructor arguments.
 * AuditSetupService instead receives the container itself and pulls its repository and description
 * service out in its constructor, choosing the repository registration by name.
 * CustomLabelsService works over an ICustomLabelsRepository such as the generic
 * CustomLabelsRepository, and FormattingThreadSafeService wraps one IFormattingService.
 */
using Sage.Formatting;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AcctgInfrastructure.DataMappers;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Repository_Interfaces;

namespace Sage.LANRENO.AccountingServices.Common
{
    public class AuditSetupService : IAuditSetupService
    {
        private readonly IUnityContainer m_Container;
        private readonly string m_MetaDataKey;
        private readonly IAuditSetupRepository m_AuditSetupRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        /// <summary>
        /// Needs a metaDataKey string as well as the container, so the container cannot build it
        /// from types alone. The key selects which named IAuditSetupRepository registration is
        /// used.
        /// </summary>
        public AuditSetupService(IUnityContainer container, string metaDataKey)
        {
            m_Container = container;
            m_MetaDataKey = metaDataKey;
            // Resolved immediately rather than on first use, so construction throws if no
            // IAuditSetupRepository is registered under metaDataKey; a key of X needs a
            // registration named exactly X.
            m_AuditSetupRepository = container.Resolve<IAuditSetupRepository>(metaDataKey);
            // This resolve is unnamed, so the default ICustomDescriptionService registration is
            // used regardless of metaDataKey.
            m_CustomDescriptionService = container.Resolve<ICustomDescriptionService>();
        }
    }

    public class CustomDescriptionService : ICustomDescriptionService
    {
        private readonly ICustomDescriptionsRepository m_CustomDescriptionsRepository;
        private readonly IFormattingService m_FormattingService;
        private readonly IDataFormat m_DataFormat;
        private readonly ICtlSectionsRepository m_CtlSectionsRepository;
        private readonly ITsFieldDataRepository m_TsFieldDataRepository;
        private readonly ICtlCustomListRepository m_CtlCustomListRepository;

        public CustomDescriptionService(ICustomDescriptionsRepository customDescriptionsRepository, IFormattingService formattingService, IDataFormat dataFormat, ICtlSectionsRepository ctlSectionsRepository, ITsFieldDataRepository tsFieldDataRepository, ICtlCustomListRepository ctlCustomListRepository)
        {
            m_CustomDescriptionsRepository = customDescriptionsRepository;
            m_FormattingService = formattingService;
            m_DataFormat = dataFormat;
            m_CtlSectionsRepository = ctlSectionsRepository;
            m_TsFieldDataRepository = tsFieldDataRepository;
            m_CtlCustomListRepository = ctlCustomListRepository;
        }
    }

    /// <summary>
    /// Holds a connection, an int table and a JobAllFieldsDataMapper, all fixed at construction.
    /// The int cannot be resolved by type alone, so the registration has to supply it.
    /// </summary>
    public class CustomLabelsRepository<TEntity, TKey> : ICustomLabelsRepository
    {
        private readonly IPervasiveConnect m_PervasiveConnect;
        private readonly int m_Table;
        private readonly JobAllFieldsDataMapper m_DataMapper;

        public CustomLabelsRepository(IPervasiveConnect pervasiveConnect, int table, JobAllFieldsDataMapper dataMapper)
        {
            m_PervasiveConnect = pervasiveConnect;
            m_Table = table;
            m_DataMapper = dataMapper;
        }
    }

    public class CustomLabelsService : ICustomLabelsService
    {
        private readonly ICustomLabelsRepository m_CustomLabelsRepository;

        public CustomLabelsService(ICustomLabelsRepository customLabelsRepository)
        {
            m_CustomLabelsRepository = customLabelsRepository;
        }
    }

    /// <summary>
    /// Keeps one IFormattingService; GLSectionLengths and GLService take both this wrapper and
    /// IFormattingService directly.
    /// </summary>
    public class FormattingThreadSafeService : IFormattingThreadSafeService
    {
        private readonly IFormattingService m_FormattingService;

        public FormattingThreadSafeService(IFormattingService formattingService)
        {
            m_FormattingService = formattingService;
        }
    }
}
