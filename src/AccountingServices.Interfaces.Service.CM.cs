/*
 * ICMService is an empty contract that implementers satisfy without adding members.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.CM
{
    public interface ICMService
    {
    }
}
