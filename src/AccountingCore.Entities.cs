/*
 * Declares empty entity and key classes that serve as type arguments elsewhere. JCMCategory with
 * JCMCategoryKey and JCMCostCode with JCMCostCodeKey close IRepository, and GLMBaseAccount closes
 * ILoggingService. None of the classes declares members, so instances carry no data.
 */
namespace Sage.LANRENO.AccountingCore.Entities
{
    public class GLMBaseAccount
    {
    }

    public class JCMCategory
    {
    }

    public class JCMCategoryKey
    {
    }

    public class JCMCostCode
    {
    }

    public class JCMCostCodeKey
    {
    }

    public class JobAllFields
    {
    }

    public class PJFREquipmentFull
    {
    }

    public class PJFREventFull
    {
    }

    public class PJFRExtraFull
    {
    }

    public class PJFRFieldReportFull
    {
    }

    public class PJFRJournalEntryFull
    {
    }

    public class PJFRLaborFull
    {
    }

    public class PJFRMaterialFull
    {
    }

    public class PJFRPayrollTimeFull
    {
    }

    public class PJFRSubcontractorFull
    {
    }

    public class PJFRSubcontractorHrsWorked
    {
    }

    public class PJFRVisitorFull
    {
    }

    public class PJFRWeatherSiteConditionsFull
    {
    }

    public class PJFRWorkActivitiesFull
    {
    }
}
