/*
 * Declares one logging service per PJFR entity type, each implementing ILoggingService closed over
 * that type. They all share the same two readonly dependencies: a metadata dictionary and an audit
 * setup repository. Because each class closes the generic interface over a different type
 * argument, a caller asking for ILoggingService of a particular entity reaches the class written
 * for that entity. The classes keep no shared state beyond whatever dependency instances they are
 * handed. Every constructor assigns its two arguments without checks, so the classes differ only
 * in their type argument.
 */
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;

namespace Sage.LANRENO.AccountingServices.Services.PJ.Logging
{
    /// <summary>
    /// Serves ILoggingService&lt;PJFREquipmentFull&gt;; the class is identified by its type
    /// argument, since its fields and constructor repeat in every class below.
    /// </summary>
    public class PJFREquipmentLoggingService : ILoggingService<PJFREquipmentFull>
    {
        /// <summary>
        /// Set once in the constructor and readonly afterwards. The change request save validators
        /// hold the same metadata dictionary interface.
        /// </summary>
        private readonly IMetadataDictionary m_MetadataDictionary;
        /// <summary>
        /// Audit setup repository, held readonly here as in every class of this namespace.
        /// </summary>
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        /// <summary>
        /// Stores both arguments as given; a null argument is kept in its field without complaint.
        /// </summary>
        public PJFREquipmentLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFREventFull&gt;, with the same two dependencies.
    /// </summary>
    public class PJFREventLoggingService : ILoggingService<PJFREventFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFREventLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRExtraFull&gt;.
    /// </summary>
    public class PJFRExtraLoggingService : ILoggingService<PJFRExtraFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRExtraLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRFieldReportFull&gt;, the entity type whose name matches the
    /// PJFR prefix the other types share.
    /// </summary>
    public class PJFRFieldReportLoggingService : ILoggingService<PJFRFieldReportFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRFieldReportLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRJournalEntryFull&gt;.
    /// </summary>
    public class PJFRJournalEntryLoggingService : ILoggingService<PJFRJournalEntryFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRJournalEntryLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRLaborFull&gt;.
    /// </summary>
    public class PJFRLaborLoggingService : ILoggingService<PJFRLaborFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRLaborLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRMaterialFull&gt;.
    /// </summary>
    public class PJFRMaterialLoggingService : ILoggingService<PJFRMaterialFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRMaterialLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRPayrollTimeFull&gt;.
    /// </summary>
    public class PJFRPayrollTimeLoggingService : ILoggingService<PJFRPayrollTimeFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRPayrollTimeLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Its type argument is PJFRSubcontractorHrsWorked itself, with no Full suffix. It therefore
    /// serves ILoggingService&lt;PJFRSubcontractorHrsWorked&gt;, a different closed type from the
    /// one the subcontractor class below serves.
    /// </summary>
    public class PJFRSubcontractorHrsWorkedLoggingService : ILoggingService<PJFRSubcontractorHrsWorked>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRSubcontractorHrsWorkedLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRSubcontractorFull&gt;, which is distinct from the hours-worked
    /// service above.
    /// </summary>
    public class PJFRSubcontractorLoggingService : ILoggingService<PJFRSubcontractorFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRSubcontractorLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRVisitorFull&gt;.
    /// </summary>
    public class PJFRVisitorLoggingService : ILoggingService<PJFRVisitorFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRVisitorLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRWeatherSiteConditionsFull&gt;.
    /// </summary>
    public class PJFRWeatherSiteConditionsLoggingService : ILoggingService<PJFRWeatherSiteConditionsFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public PJFRWeatherSiteConditionsLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }

    /// <summary>
    /// Serves ILoggingService&lt;PJFRWorkActivitiesFull&gt;, the last of the thirteen per-entity
    /// classes, built the same way as the rest.
    /// </summary>
    public class PJFRWorkActivitiesLoggingService : ILoggingService<PJFRWorkActivitiesFull>
    {
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        /// <summary>
        /// Same two-argument constructor as every class above; changing its signature here would
        /// make it the only one that differs.
        /// </summary>
        public PJFRWorkActivitiesLoggingService(IMetadataDictionary metadataDictionary, IAuditSetupRepository auditSetupRepository)
        {
            m_MetadataDictionary = metadataDictionary;
            m_AuditSetupRepository = auditSetupRepository;
        }
    }
}
