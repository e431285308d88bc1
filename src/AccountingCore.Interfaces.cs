/*
 * Declares further repository contracts and the connection contract IPervasiveConnect. All
 * interfaces except IPervasiveConnect are empty. IJCMCategoryRepository and IJCMCostCodeRepository
 * close the generic IRepository with their entity and key classes, which is why both the entity
 * and repository-interface namespaces are imported.
 */
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;

namespace Sage.LANRENO.AccountingCore.Interfaces
{
    public interface IAPMasterControlsRepository
    {
    }

    public interface IJCBatchRepository
    {
    }

    public interface IJCCategoryListRepository
    {
    }

    public interface IJCCategoryRepository
    {
    }

    public interface IJCCategorySetupInitialListIndexRepository
    {
    }

    public interface IJCCommitmentSettingsRepository
    {
    }

    public interface IJCCostCodeListRepository
    {
    }

    public interface IJCCostCodeSetupInitialListIndexRepository
    {
    }

    public interface IJCCostControlSettingsRepository
    {
    }

    public interface IJCExtraListRepository
    {
    }

    public interface IJCExtraSetupInitialListIndexRepository
    {
    }

    public interface IJCJobCategoryRepository
    {
    }

    public interface IJCJobCostCodeRepository
    {
    }

    public interface IJCJobExtraRepository
    {
    }

    public interface IJCJobSetupInitialListIndexRepository
    {
    }

    public interface IJCJobThinRepository
    {
    }

    public interface IJCMCategoryForPJFRepository
    {
    }

    public interface IJCMCategoryListForPJFRepository
    {
    }

    /// <summary>
    /// Any implementation must also satisfy IRepository&lt;JCMCategory, JCMCategoryKey&gt;; a type
    /// registered as IRepository with other type arguments does not match.
    /// </summary>
    public interface IJCMCategoryRepository : IRepository<JCMCategory, JCMCategoryKey>
    {
    }

    public interface IJCMCategoryThinRepository
    {
    }

    public interface IJCMCommitmentForListRepository
    {
    }

    public interface IJCMCommitmentItemForListRepository
    {
    }

    public interface IJCMCommitmentRepository
    {
    }

    public interface IJCMCostCodeForExistenceCheckRepository
    {
    }

    public interface IJCMCostCodeForPJFRepository
    {
    }

    public interface IJCMCostCodeListForPJFRepository
    {
    }

    /// <summary>
    /// Follows the same pattern as IJCMCategoryRepository, with JCMCostCode and JCMCostCodeKey.
    /// </summary>
    public interface IJCMCostCodeRepository : IRepository<JCMCostCode, JCMCostCodeKey>
    {
    }

    public interface IJCMExtraForExistenceCheckRepository
    {
    }

    public interface IJCMExtraListForPJFRepository
    {
    }

    public interface IJCMExtraRepository
    {
    }

    public interface IJCMJobRepository
    {
    }

    public interface IJCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository
    {
    }

    public interface IJCPercentCompleteByCategoryRepository
    {
    }

    public interface IJCPercentCompleteByExtraRepository
    {
    }

    public interface IJCPercentCompleteByJobRepository
    {
    }

    public interface IJCStandardCategoryListRepository
    {
    }

    public interface IJCStandardCategoryRepository
    {
    }

    public interface IJCStandardCategoryThinRepository
    {
    }

    public interface IJCStandardCostCodeListRepository
    {
    }

    public interface IJCStandardCostCodeRepository
    {
    }

    public interface IJCStandardCostCodeSetupInitialListIndexRepository
    {
    }

    public interface IJCTGeneralSettingsRepository
    {
    }

    public interface IJCTransactionRepository
    {
    }

    /// <summary>
    /// Taken by CNContractItemServiceValidator along with IJCMasterRepository and
    /// IJCJobExtraRepository.
    /// </summary>
    public interface IJobAllFieldsRepository
    {
    }

    public interface IJobListFieldsRepository
    {
    }

    public interface INamedFilesRepository
    {
    }

    public interface IPJDAddOnRepository
    {
    }

    public interface IPJDCRHeaderRepository
    {
    }

    /// <summary>
    /// Connection contract: dataFolder names the company folder and GetFileNum maps a data file
    /// name to an int. The example's FolderConnection hands out 1, 2, 3 in first-request order and
    /// returns the same number on later requests.
    /// </summary>
    public interface IPervasiveConnect
    {
        string dataFolder { get; }

        /// <summary>
        /// When a call goes through this interface, the default index of 0 comes from this
        /// declaration, so an implementation's own default does not apply to such calls.
        /// </summary>
        int GetFileNum(string fileName, int index = 0);
    }

    public interface ITXMMasterTaxGroupGeneralRepository
    {
    }

    /// <summary>
    /// CMService's only dependency.
    /// </summary>
    public interface ITXTaxGroupListRepository
    {
    }
}
