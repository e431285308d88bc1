/*
 * The JC service contracts, all empty, that the JC service classes implement or take as
 * constructor dependencies. Because none declares members, a class holding an ICostCodeService,
 * for instance, can reach nothing through it beyond object's members.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.JC
{
    /// <summary>
    /// Implemented by CategoryService and taken by CostCodeService, so the category service must
    /// exist before the cost code service can be built.
    /// </summary>
    public interface ICategoryService
    {
    }

    public interface IChgMgmtService
    {
    }

    public interface ICostCodeService
    {
    }

    public interface IExtraService
    {
    }

    public interface IJCCanDeleteCompliance
    {
    }

    public interface IJCCategoryService
    {
    }

    public interface IJCCommitmentService
    {
    }

    public interface IJCCommitmentSettingsService
    {
    }

    public interface IJCCommitmentsListService
    {
    }

    public interface IJCCostCodeService
    {
    }

    public interface IJCExtraService
    {
    }

    public interface IJCGroupCostCodeService
    {
    }

    public interface IJCJobService
    {
    }

    public interface IJCMCommitmentItemService
    {
    }

    public interface IJCMasterService
    {
    }

    public interface IJCPercentCompleteAndProductionUnitsInPlaceService
    {
    }

    public interface IJCTBatchService
    {
    }

    public interface IJCTransactionService
    {
    }

    public interface IStandardCategoryService
    {
    }

    public interface IStandardCostCodeService
    {
    }
}
