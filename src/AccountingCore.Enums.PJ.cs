/*
 * Numbers project document kinds from RFI = 0 upward and names a single number type.
 */
namespace Sage.LANRENO.AccountingCore.Enums.PJ
{
    public enum PJDocumentType
    {
        RFI,
        Submittals,
        Transmittals,
        MeetingMinutes,
        MeetingMinutesItems,
        MeetingMinutesAttendee,
        DrawingLog,
        Correspondence,
        ChangeRequest,
        ChangeRequestDetail,
        ChangeOrder,
        ChangeOrderDetail,
        ChangeOrderTransaction,
        FieldReport,
        FieldReportEquipment,
        FieldReportEvent,
        FieldReportExtra,
        FieldReportLabor,
        FieldReportMaterial,
        FieldReportSubcontractor,
        FieldReportVisitor,
        FieldReportWorkActivities,
        /// <summary>
        /// This alias equals ChangeOrderDetail (11), and the next line equals
        /// ChangeOrderTransaction (12). Each pair therefore compares equal and cannot appear as two
        /// cases of one switch, and inserting a member above shifts both.
        /// </summary>
        PJDCommitmentChangeOrder = ChangeOrderDetail,
        PJDCommitmentChangeOrderDetail = ChangeOrderTransaction
    }

    public enum PJNumberType
    {
        ChangeRequest
    }
}
