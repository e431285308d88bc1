/*
 * Eight empty change request process contracts covering calculation, auxiliary data, contacts,
 * grid lines, price and cost sections, two save steps and transaction handling. None requires
 * members of an implementer.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.BusinessProcess
{
    public interface IPJDCRCalculator
    {
    }

    public interface IPJDCRChangeRequestAuxiliaryService
    {
    }

    public interface IPJDCRChangeRequestContactService
    {
    }

    public interface IPJDCRGridLineService
    {
    }

    public interface IPJDCRPriceCostSectionService
    {
    }

    public interface IPJDCRSaveBaseChangeRequestService
    {
    }

    public interface IPJDCRSaveChangeRequestTabService
    {
    }

    public interface IPJDCRTransactionHandlerService
    {
    }
}
