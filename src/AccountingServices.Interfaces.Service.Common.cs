/*
 * Six empty shared-service contracts. Each one only names a type, so any class implements it
 * without members.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.Common
{
    public interface IAuditSetupService
    {
    }

    public interface ICompanyService
    {
    }

    public interface ICustomLabelsService
    {
    }

    public interface IFormattingThreadSafeService
    {
    }

    public interface IMeasurementStandardService
    {
    }

    public interface IPervasiveFileOpenerFactory
    {
    }
}
