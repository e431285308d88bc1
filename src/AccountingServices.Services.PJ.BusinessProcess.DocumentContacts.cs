/*
 * Provides one IDocumentTypeHelper per document or record type, each wrapping exactly the
 * repository for that type. All twenty-two classes have the same shape: a single readonly
 * repository field set from their only constructor parameter, which binds a helper to one
 * repository for its lifetime. Every class implements the same interface, so code holding an
 * IDocumentTypeHelper sees no difference in declared type between them; which repository stands
 * behind it depends only on which class was constructed. The repositories fall into families by
 * prefix: IPJFR, IPJD and plain IPJ.
 */
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess.DocumentContacts;

namespace Sage.LANRENO.AccountingServices.Services.PJ.BusinessProcess.DocumentContacts
{
    /// <summary>
    /// Change order helper. The IPJChangeOrderRepository type it wraps is also held by both change
    /// request transaction handler services.
    /// </summary>
    public class ChangeOrderDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJChangeOrderRepository m_PJChangeOrderRepository;

        public ChangeOrderDocumentTypeHelper(IPJChangeOrderRepository pjChangeOrderRepository)
        {
            m_PJChangeOrderRepository = pjChangeOrderRepository;
        }
    }

    /// <summary>
    /// Detail-level helper for change requests, paired with ChangeRequestDocumentTypeHelper for the
    /// header. Both repository types are also taken by the change request grid line and price/cost
    /// services.
    /// </summary>
    public class ChangeRequestDetailDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;

        public ChangeRequestDetailDocumentTypeHelper(IPJChangeRequestDetailRepository pjChangeRequestDetailRepository)
        {
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
        }
    }

    public class ChangeRequestDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;

        public ChangeRequestDocumentTypeHelper(IPJChangeRequestRepository pjChangeRequestRepository)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
        }
    }

    /// <summary>
    /// Commitment change order detail helper. Its repository is IPJCommitmentCoDetailRepository,
    /// with a plain IPJ prefix, while its header counterpart below uses the IPJD prefix.
    /// </summary>
    public class CommitmentChangeOrderDetailDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJCommitmentCoDetailRepository m_PJCommitmentCoDetailRepository;

        public CommitmentChangeOrderDetailDocumentTypeHelper(IPJCommitmentCoDetailRepository pjCommitmentCoDetailRepository)
        {
            m_PJCommitmentCoDetailRepository = pjCommitmentCoDetailRepository;
        }
    }

    /// <summary>
    /// Header counterpart to the commitment change order detail helper, backed by
    /// IPJDCommitmentChangeOrderRepository.
    /// </summary>
    public class CommitmentChangeOrderDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJDCommitmentChangeOrderRepository m_PJDCommitmentChangeOrderRepository;

        public CommitmentChangeOrderDocumentTypeHelper(IPJDCommitmentChangeOrderRepository pjdCommitmentChangeOrderRepository)
        {
            m_PJDCommitmentChangeOrderRepository = pjdCommitmentChangeOrderRepository;
        }
    }

    /// <summary>
    /// Wraps the correspondence repository, one of the plain IPJ family.
    /// </summary>
    public class CorrespondenceDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJCorrespondenceRepository m_PJCorrespondenceRepository;

        public CorrespondenceDocumentTypeHelper(IPJCorrespondenceRepository pjCorrespondenceRepository)
        {
            m_PJCorrespondenceRepository = pjCorrespondenceRepository;
        }
    }

    /// <summary>
    /// The class name says drawing log while its repository is IPJDrawingRepository. Search by
    /// either name when tracing this type.
    /// </summary>
    public class DrawingLogDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJDrawingRepository m_PJDrawingRepository;

        public DrawingLogDocumentTypeHelper(IPJDrawingRepository pjDrawingRepository)
        {
            m_PJDrawingRepository = pjDrawingRepository;
        }
    }

    /// <summary>
    /// First of the helpers backed by an IPJFR repository. The event, extra, field report, labor,
    /// material, subcontractor, visitor and work activities helpers follow the same pattern.
    /// </summary>
    public class EquipmentDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFREquipmentRepository m_PJFREquipmentRepository;

        public EquipmentDocumentTypeHelper(IPJFREquipmentRepository pjfrEquipmentRepository)
        {
            m_PJFREquipmentRepository = pjfrEquipmentRepository;
        }
    }

    public class EventDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFREventRepository m_PJFREventRepository;

        public EventDocumentTypeHelper(IPJFREventRepository pjfrEventRepository)
        {
            m_PJFREventRepository = pjfrEventRepository;
        }
    }

    /// <summary>
    /// This helper wraps IPJFRExtraRepository, which is a separate interface from the job cost
    /// IJCMExtraRepository used by the extra services.
    /// </summary>
    public class ExtraDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFRExtraRepository m_PJFRExtraRepository;

        public ExtraDocumentTypeHelper(IPJFRExtraRepository pjfrExtraRepository)
        {
            m_PJFRExtraRepository = pjfrExtraRepository;
        }
    }

    /// <summary>
    /// Wraps the field report repository itself, alongside the other IPJFR helpers for the record
    /// kinds around it.
    /// </summary>
    public class FieldReportDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFRFieldReportRepository m_PJFRFieldReportRepository;

        public FieldReportDocumentTypeHelper(IPJFRFieldReportRepository pjfrFieldReportRepository)
        {
            m_PJFRFieldReportRepository = pjfrFieldReportRepository;
        }
    }

    public class LaborDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFRLaborRepository m_PJFRLaborRepository;

        public LaborDocumentTypeHelper(IPJFRLaborRepository pjfrLaborRepository)
        {
            m_PJFRLaborRepository = pjfrLaborRepository;
        }
    }

    public class MaterialDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFRMaterialRepository m_PJFRMaterialRepository;

        public MaterialDocumentTypeHelper(IPJFRMaterialRepository pjfrMaterialRepository)
        {
            m_PJFRMaterialRepository = pjfrMaterialRepository;
        }
    }

    /// <summary>
    /// One of three meeting minutes helpers, this one for attendees. The other two cover the
    /// minutes and their items, and each helper has its own IPJD repository.
    /// </summary>
    public class MeetingMinutesAttendeeDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJDMeetingMinutesAttendeeRepository m_PJDMeetingMinutesAttendeeRepository;

        public MeetingMinutesAttendeeDocumentTypeHelper(IPJDMeetingMinutesAttendeeRepository pjdMeetingMinutesAttendeeRepository)
        {
            m_PJDMeetingMinutesAttendeeRepository = pjdMeetingMinutesAttendeeRepository;
        }
    }

    public class MeetingMinutesDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJDMeetingMinutesRepository m_PJDMeetingMinutesRepository;

        public MeetingMinutesDocumentTypeHelper(IPJDMeetingMinutesRepository pjdMeetingMinutesRepository)
        {
            m_PJDMeetingMinutesRepository = pjdMeetingMinutesRepository;
        }
    }

    /// <summary>
    /// Item-level meeting minutes helper, the third of the meeting minutes group.
    /// </summary>
    public class MeetingMinutesItemDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJDMeetingMinutesItemRepository m_PJDMeetingMinutesItemRepository;

        public MeetingMinutesItemDocumentTypeHelper(IPJDMeetingMinutesItemRepository pjdMeetingMinutesItemRepository)
        {
            m_PJDMeetingMinutesItemRepository = pjdMeetingMinutesItemRepository;
        }
    }

    /// <summary>
    /// Wraps IPJRFIRepository, from the plain IPJ family.
    /// </summary>
    public class RFIDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJRFIRepository m_PJRFIRepository;

        public RFIDocumentTypeHelper(IPJRFIRepository pjrfiRepository)
        {
            m_PJRFIRepository = pjrfiRepository;
        }
    }

    public class SubcontractorDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFRSubcontractorRepository m_PJFRSubcontractorRepository;

        public SubcontractorDocumentTypeHelper(IPJFRSubcontractorRepository pjfrSubcontractorRepository)
        {
            m_PJFRSubcontractorRepository = pjfrSubcontractorRepository;
        }
    }

    /// <summary>
    /// Plural class name over the singular IPJDSubmittalRepository.
    /// </summary>
    public class SubmittalsDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJDSubmittalRepository m_PJDSubmittalRepository;

        public SubmittalsDocumentTypeHelper(IPJDSubmittalRepository pjdSubmittalRepository)
        {
            m_PJDSubmittalRepository = pjdSubmittalRepository;
        }
    }

    /// <summary>
    /// Plural class name over the singular IPJTransmittalRepository, which has a plain IPJ prefix
    /// unlike the submittal repository.
    /// </summary>
    public class TransmittalsDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJTransmittalRepository m_PJTransmittalRepository;

        public TransmittalsDocumentTypeHelper(IPJTransmittalRepository pjTransmittalRepository)
        {
            m_PJTransmittalRepository = pjTransmittalRepository;
        }
    }

    public class VisitorDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFRVisitorRepository m_PJFRVisitorRepository;

        public VisitorDocumentTypeHelper(IPJFRVisitorRepository pjfrVisitorRepository)
        {
            m_PJFRVisitorRepository = pjfrVisitorRepository;
        }
    }

    /// <summary>
    /// Last of the IPJFR-backed helpers, wrapping the work activities repository.
    /// </summary>
    public class WorkActivitiesDocumentTypeHelper : IDocumentTypeHelper
    {
        private readonly IPJFRWorkActivitiesRepository m_PJFRWorkActivitiesRepository;

        public WorkActivitiesDocumentTypeHelper(IPJFRWorkActivitiesRepository pjfrWorkActivitiesRepository)
        {
            m_PJFRWorkActivitiesRepository = pjfrWorkActivitiesRepository;
        }
    }
}
