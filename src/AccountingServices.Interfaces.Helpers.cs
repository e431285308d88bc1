/*
 * Holds the empty helper and mapper contracts that the Helpers classes implement and take as
 * constructor dependencies. With no members, any class meets them, and code holding only the
 * interface can use nothing beyond object's members.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Helpers
{
    public interface IAuthorizationHelper
    {
    }

    public interface IJCMAccumulateAsHelper
    {
    }

    public interface IJCMBillingLevelHelper
    {
    }

    public interface IJCMCategoryLookUpDataMapper
    {
    }

    public interface IJCMCommitmentItemMapper
    {
    }

    public interface IJCMCostCodeLookUpDataMapper
    {
    }

    public interface IJCMDailyEntryControlHelper
    {
    }

    public interface IJCMExtrasLookUpDataMapper
    {
    }

    public interface IJCMJobLookUpDataMapper
    {
    }

    public interface IJCMStatusHelper
    {
    }

    public interface IJCMTrackExtrasHelper
    {
    }

    public interface INamedFilesLookupDataMapper
    {
    }

    public interface IPJChangeManagementTransactionMapperFactory
    {
    }

    public interface IPJDChangeOrderMapper
    {
    }

    public interface IPJDCommitmentChangeOrderDetailMapper
    {
    }

    public interface IPJDCommitmentChangeOrderMapper
    {
    }

    public interface IPJFRSendToPayrollMapper
    {
    }
}
