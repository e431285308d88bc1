/*
 * Declares a data mapper class that has no fields, methods or constructor.
 */
namespace Sage.LANRENO.AcctgInfrastructure.DataMappers
{
    public class JobAllFieldsDataMapper
    {
    }
}
