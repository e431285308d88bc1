/*
 * Declares the custom list, file location, interface and section repository interfaces that
 * SetupInfrastructure.Repositories implements.
 */
namespace Sage.LANRENO.SetupInfrastructure.Interfaces.Repository_Interfaces
{
    public interface ICtlCustomListRepository
    {
    }

    public interface ICtlFileLocationsRepository
    {
    }

    public interface ICtlInterfacesRepository
    {
    }

    public interface ICtlSectionsRepository
    {
    }
}
