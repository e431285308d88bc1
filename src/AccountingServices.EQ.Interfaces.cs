/*
 * Declares the empty contract for the equipment service validator.
 */
namespace Sage.LANRENO.AccountingServices.EQ.Interfaces
{
    public interface IEQEquipmentServiceValidator
    {
    }
}
