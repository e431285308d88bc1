/*
 * Declares payroll validator interfaces with no members, so they only serve as types to register
 * and resolve. JobTests resolves IPRTransactionValidator to PRInterfaceTransactionValidator, so an
 * implementing class needs no methods to satisfy it.
 */
namespace Sage.LANRENO.TimeEntryServices.Transactions.Interface_Transactions.Validators
{
    public interface IPRCertifiedClassValidator
    {
    }

    public interface IPRCheckSequenceValidator
    {
    }

    public interface IPRDateValidator
    {
    }

    public interface IPRDepartmentValidator
    {
    }

    public interface IPREQInfoValidator
    {
    }

    public interface IPREmployeeValidator
    {
    }

    public interface IPRGLAccountValidator
    {
    }

    public interface IPRJCInfoValidator
    {
    }

    public interface IPRLocalValidator
    {
    }

    public interface IPRPayIdValidator
    {
    }

    public interface IPRPeriodBeginDateValidator
    {
    }

    public interface IPRPeriodEndDateValidator
    {
    }

    public interface IPRSMTimeTransactionIdValidator
    {
    }

    public interface IPRStateValidator
    {
    }

    /// <summary>
    /// This is the one of these interfaces that the test suite resolves.
    /// </summary>
    public interface IPRTransactionValidator
    {
    }

    public interface IPRUnionInfoValidator
    {
    }
}
