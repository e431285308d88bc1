/*
 * Implements INamedFilesLookupServiceValidator without adding any members.
 */
using Sage.LANRENO.TimeEntryServices.Interfaces.Validators;

namespace Sage.LANRENO.TimeEntryServices.Validators
{
    public class NamedFilesLookupServiceValidator : INamedFilesLookupServiceValidator
    {
    }
}
