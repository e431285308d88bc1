/*
 * Declares the empty contracts for the interface, status and installed-application services.
 */
namespace Sage.LANRENO.AccountingServices.ApplicationSettings.Interfaces
{
    public interface IApplicationInterfacesService
    {
    }

    public interface IApplicationStatusService
    {
    }

    public interface IInstalledApplicationsService
    {
    }
}
