/*
 * Declares INamedFilesLookupServiceValidator, which NamedFilesLookupService takes through its
 * constructor.
 */
namespace Sage.LANRENO.TimeEntryServices.Interfaces.Validators
{
    public interface INamedFilesLookupServiceValidator
    {
    }
}
