/*
 * Empty PR prefill contracts: a general IPRPrefillService, plus one per entry field such as
 * amount, rate, shift, state, local, union, pay group, pay type, department, certified, check
 * sequence, WC code and WC state.
 */
namespace Sage.LANRENO.AccountingServices.PR.Interfaces.Services.Prefill
{
    public interface IPRAmountPrefillService
    {
    }

    public interface IPRCertifiedClassPrefillService
    {
    }

    public interface IPRCertifiedPrefillService
    {
    }

    public interface IPRCheckSequencePrefillService
    {
    }

    public interface IPRDepartmentPrefillService
    {
    }

    public interface IPRLocalPrefillService
    {
    }

    /// <summary>
    /// Misc1 and Misc2 are separate types, so a class can implement one, the other or both, and
    /// each gets its own injection key.
    /// </summary>
    public interface IPRMisc1PrefillService
    {
    }

    public interface IPRMisc2PrefillService
    {
    }

    public interface IPRPayGroupCheckPrefillService
    {
    }

    public interface IPRPayGroupPrefillService
    {
    }

    public interface IPRPayTypePrefillService
    {
    }

    public interface IPRPrefillService
    {
    }

    public interface IPRRatePrefillService
    {
    }

    public interface IPRShiftPrefillService
    {
    }

    public interface IPRStatePrefillService
    {
    }

    public interface IPRUnionClassPrefillService
    {
    }

    public interface IPRUnionLocalPrefillService
    {
    }

    public interface IPRUnionPrefillService
    {
    }

    public interface IPRWCCodePrefillService
    {
    }

    public interface IPRWCStatePrefillService
    {
    }
}
