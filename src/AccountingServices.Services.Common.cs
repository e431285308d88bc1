/*
 * Declares two service classes that implement their interfaces without adding any fields,
 * constructors or members of their own.
 */
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;

namespace Sage.LANRENO.AccountingServices.Services.Common
{
    public class MeasurementStandardService : IMeasurementStandardService
    {
    }

    public class PervasiveFileOpenerFactory : IPervasiveFileOpenerFactory
    {
    }
}
