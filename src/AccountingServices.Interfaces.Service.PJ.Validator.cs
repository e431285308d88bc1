/*
 * Empty validator contracts for the PJ services. Nearly each is named after a service contract in
 * the PJ or commitment change order namespaces, with Validator appended. They declare no members,
 * so each only gives a validator a distinct type to register and inject. Implementations are told
 * apart by concrete type alone.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator
{
    public interface IPJChangeRequestFullServiceValidator
    {
    }

    public interface IPJChangeRequestNotesServiceValidator
    {
    }

    public interface IPJDAddOnServiceValidator
    {
    }

    public interface IPJDChangeOrderFullServiceValidator
    {
    }

    public interface IPJDCommitmentChangeOrderBaseServiceValidator
    {
    }

    public interface IPJDCommitmentChangeOrderDetailServiceValidator
    {
    }

    public interface IPJDCommitmentChangeOrderFullServiceValidator
    {
    }

    public interface IPJFREquipmentFullServiceValidator
    {
    }

    public interface IPJFREventFullServiceValidator
    {
    }

    public interface IPJFRExtraFullServiceValidator
    {
    }

    public interface IPJFRFieldReportFullServiceValidator
    {
    }

    public interface IPJFRFieldReportMasterServiceValidator
    {
    }

    public interface IPJFRJournalEntryFullServiceValidator
    {
    }

    public interface IPJFRLaborFullServiceValidator
    {
    }

    public interface IPJFRMaterialFullServiceValidator
    {
    }

    public interface IPJFRPayrollTimeFullServiceValidator
    {
    }

    /// <summary>
    /// Pairs with IPJFRSendToPayrollService. The Helpers namespace separately holds an
    /// IPJFRSendToPayrollMapper under the same name stem.
    /// </summary>
    public interface IPJFRSendToPayrollServiceValidator
    {
    }

    public interface IPJFRSubcontractorFullServiceValidator
    {
    }

    /// <summary>
    /// There are two validators for subcontractor hours worked: this one for the full service and
    /// the list validator below. As distinct empty types, they can be implemented by one class or
    /// by two.
    /// </summary>
    public interface IPJFRSubcontractorHrsWorkedFullServiceValidator
    {
    }

    public interface IPJFRSubcontractorHrsWorkedListValidator
    {
    }

    public interface IPJFRVisitorFullServiceValidator
    {
    }

    public interface IPJFRWeatherSiteConditionsFullServiceValidator
    {
    }

    public interface IPJFRWorkActivitiesFullServiceValidator
    {
    }

    /// <summary>
    /// Pairs with IPJJobFullService even though its own name omits Full.
    /// </summary>
    public interface IPJJobServiceValidator
    {
    }

    public interface IPJRFIFullServiceValidator
    {
    }
}
