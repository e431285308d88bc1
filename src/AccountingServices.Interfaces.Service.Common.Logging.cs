/*
 * A generic empty contract; each type argument produces a distinct closed interface type.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging
{
    public interface ILoggingService<T>
    {
    }
}
