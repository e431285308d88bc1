/*
 * Declares the lookup data mapper interfaces, each with one implementing class;
 * EQMCostCodeLookUpService and EQPayrollLookupService take the two EQM mappers through their
 * constructors.
 */
namespace Sage.LANRENO.TimeEntryServices.Helper
{
    public interface IEQMCostCodeLookUpDataMapper
    {
    }

    public interface IEQMEquipmentLookUpDataMapper
    {
    }

    public interface ILookUpDataMapper
    {
    }

    public class EQMCostCodeLookUpDataMapper : IEQMCostCodeLookUpDataMapper
    {
    }

    public class EQMEquipmentLookUpDataMapper : IEQMEquipmentLookUpDataMapper
    {
    }

    public class LookUpDataMapper : ILookUpDataMapper
    {
    }
}
