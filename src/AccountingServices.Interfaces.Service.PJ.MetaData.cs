/*
 * IPJRFICustomFieldsService is an empty contract that requires no members.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.MetaData
{
    public interface IPJRFICustomFieldsService
    {
    }
}
