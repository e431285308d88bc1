/*
 * Empty validator contracts for JC categories, cost codes, extras and their lookups.
 */
namespace Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator
{
    public interface IJCCategoryServiceValidator
    {
    }

    public interface IJCCostCodeServiceValidator
    {
    }

    public interface IJCExtraServiceValidator
    {
    }

    public interface IJCMCategoriesLookUpServiceValidator
    {
    }

    public interface IJCMCostCodeLookUpServiceValidator
    {
    }

    public interface IJCMExtrasLookUpServiceValidator
    {
    }

    /// <summary>
    /// Both type parameters are unconstrained, so every pair of type arguments yields a separate
    /// closed interface.
    /// </summary>
    public interface IJCValidator<TEntity, TKey>
    {
    }
}
