/*
 * Declares ITaskSecurityService, implemented by TaskSecurityService in
 * SetupInfrastructure.Services.
 */
namespace Sage.LANRENO.SetupInfrastructure.Interfaces.Service_Interfaces
{
    public interface ITaskSecurityService
    {
    }
}
