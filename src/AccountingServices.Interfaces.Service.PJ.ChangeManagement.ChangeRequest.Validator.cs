/*
 * Four empty validator contracts whose names pair with the grid line, price and cost section, and
 * two save services of the change request process.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.Validator
{
    public interface IPJDCRGridLineServiceValidator
    {
    }

    public interface IPJDCRPriceCostSectionServiceValidator
    {
    }

    public interface IPJDCRSaveBaseChangeRequestServiceValidator
    {
    }

    public interface IPJDCRSaveChangeRequestTabServiceValidator
    {
    }
}
