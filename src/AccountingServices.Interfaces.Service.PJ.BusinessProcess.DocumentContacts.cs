/*
 * IDocumentTypeHelper is an empty contract that requires no members of implementers.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess.DocumentContacts
{
    public interface IDocumentTypeHelper
    {
    }
}
