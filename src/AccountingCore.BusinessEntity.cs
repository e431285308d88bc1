/*
 * Lists the two custom-field kinds, ABCompany and ABPerson, numbered 0 and 1.
 */
namespace Sage.LANRENO.AccountingCore.BusinessEntity
{
    public enum CustomFieldsType
    {
        ABCompany,
        ABPerson
    }
}
