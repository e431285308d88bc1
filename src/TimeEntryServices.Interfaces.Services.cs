/*
 * Declares the lookup service interfaces that the classes of the same names in
 * TimeEntryServices.Services implement, one interface per lookup.
 */
namespace Sage.LANRENO.TimeEntryServices.Interfaces.Services
{
    public interface IEQMCostCodeLookUpService
    {
    }

    public interface IEQPayrollLookupService
    {
    }

    public interface IJCMCategoriesLookUpService
    {
    }

    public interface IJCMCostCodeLookUpService
    {
    }

    public interface IJCMExtrasLookUpService
    {
    }

    public interface IJCMJobLookUpService
    {
    }

    public interface INamedFilesLookupService
    {
    }
}
