/*
 * Provides one repository class per interface in
 * SetupInfrastructure.Interfaces.Repository_Interfaces, each class named as its interface without
 * the leading I.
 */
using Sage.LANRENO.SetupInfrastructure.Interfaces.Repository_Interfaces;

namespace Sage.LANRENO.SetupInfrastructure.Repositories
{
    public class CtlCustomListRepository : ICtlCustomListRepository
    {
    }

    public class CtlFileLocationsRepository : ICtlFileLocationsRepository
    {
    }

    public class CtlInterfacesRepository : ICtlInterfacesRepository
    {
    }

    public class CtlSectionsRepository : ICtlSectionsRepository
    {
    }
}
