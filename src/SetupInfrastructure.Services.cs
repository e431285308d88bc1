/*
 * Implements ITaskSecurityService from the setup service interfaces.
 */
using Sage.LANRENO.SetupInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.LANRENO.SetupInfrastructure.Services
{
    public class TaskSecurityService : ITaskSecurityService
    {
    }
}
