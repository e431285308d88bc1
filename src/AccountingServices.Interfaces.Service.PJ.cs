/*
 * Empty PJ service contracts, grouped by name into change requests, add-ons, contacts, field
 * report sections, RFI, transmittals, jobs and numbering. Each one only gives a service a type to
 * be injected by; with no members, implementing or consuming one compiles against nothing but
 * object's members. Most pair with a same-named validator in the PJ validator namespace.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.PJ
{
    public interface IPJChangeRequestFullService
    {
    }

    public interface IPJChangeRequestNotesService
    {
    }

    public interface IPJContactService
    {
    }

    public interface IPJDAddOnService
    {
    }

    public interface IPJDocumentContactService
    {
    }

    public interface IPJFREquipmentFullService
    {
    }

    public interface IPJFREventFullService
    {
    }

    public interface IPJFRExtraFullService
    {
    }

    public interface IPJFRFieldReportFullService
    {
    }

    public interface IPJFRFieldReportMasterService
    {
    }

    public interface IPJFRJournalEntryFullService
    {
    }

    public interface IPJFRLaborFullService
    {
    }

    public interface IPJFRMaterialFullService
    {
    }

    public interface IPJFRPayrollTimeFullService
    {
    }

    public interface IPJFRSendToPayrollService
    {
    }

    public interface IPJFRSubcontractorFullService
    {
    }

    public interface IPJFRSubcontractorHrsWorkedFullService
    {
    }

    public interface IPJFRVisitorFullService
    {
    }

    public interface IPJFRWeatherSiteConditionsFullService
    {
    }

    public interface IPJFRWorkActivitiesFullService
    {
    }

    public interface IPJFRWorkActivitiesTransactionService
    {
    }

    public interface IPJJCLGroupService
    {
    }

    public interface IPJJobFullService
    {
    }

    public interface IPJRFIBrowseRFIService
    {
    }

    public interface IPJRFIFullService
    {
    }

    /// <summary>
    /// RFI numbering sits here beside the sectioned number contract, while the change order
    /// next-number contract lives in the plural Services.PJ namespace.
    /// </summary>
    public interface IPJRFINextNumberService
    {
    }

    public interface IPJSectionedNumberService
    {
    }

    public interface IPJService
    {
    }

    public interface IPJTransmittalCustomFieldsService
    {
    }

    public interface IPJTransmittalFullService
    {
    }
}
