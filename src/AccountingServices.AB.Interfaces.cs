/*
 * Declares the empty contracts implemented by the AB service classes.
 */
namespace Sage.LANRENO.AccountingServices.AB.Interfaces
{
    public interface IABCompanyCustomFieldsService
    {
    }

    public interface IABContactService
    {
    }

    public interface IABContactServiceValidator
    {
    }

    public interface IABNameVerificationService
    {
    }

    public interface IABService
    {
    }
}
