/*
 * Implements the three application services. ApplicationStatusService is the only one that depends
 * on another service here: it combines task security with InstalledApplicationsService, which
 * takes nothing. ApplicationInterfacesService reads from a control repository.
 */
using Sage.LANRENO.AccountingServices.ApplicationSettings.Interfaces;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Repository_Interfaces;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.LANRENO.AccountingServices.ApplicationSettings
{
    public class ApplicationInterfacesService : IApplicationInterfacesService
    {
        private readonly ICtlInterfacesRepository m_CtlInterfacesRepository;

        public ApplicationInterfacesService(ICtlInterfacesRepository ctlInterfacesRepository)
        {
            m_CtlInterfacesRepository = ctlInterfacesRepository;
        }
    }

    public class ApplicationStatusService : IApplicationStatusService
    {
        private readonly ITaskSecurityService m_TaskSecurityService;
        private readonly IInstalledApplicationsService m_InstalledApplicationsService;

        public ApplicationStatusService(ITaskSecurityService taskSecurityService, IInstalledApplicationsService installedApplicationsService)
        {
            m_TaskSecurityService = taskSecurityService;
            m_InstalledApplicationsService = installedApplicationsService;
        }
    }

    /// <summary>
    /// Has no dependencies, so once IInstalledApplicationsService is mapped to it, building it
    /// needs nothing else.
    /// </summary>
    public class InstalledApplicationsService : IInstalledApplicationsService
    {
    }
}
