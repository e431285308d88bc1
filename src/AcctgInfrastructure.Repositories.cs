/*
 * Declares one repository class for each repository interface of the accounting core. Nearly every
 * class is empty and declares no constructor, so it is built with no arguments and carries no
 * state. Three classes take settings when they are constructed and keep them in readonly fields.
 * The audit setup repository takes a metadata key, a data file name and an optional log type. The
 * custom fields repository takes a table number, plus a data folder and file number in its longer
 * constructor. The GL prefix repository takes a type string and an IPervasiveConnect. No class
 * here declares methods, so the only behaviour is what each constructor stores.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.Logging;

namespace Sage.LANRENO.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// Declares no members and no constructor, so C# supplies a public parameterless constructor
    /// and every instance is alike; the same holds for each empty class in this file.
    /// </summary>
    public class ABCompanyPersonAddressRepository : IABCompanyPersonAddressRepository
    {
    }

    public class ABCompanyRepository : IABCompanyRepository
    {
    }

    public class ABCompanyTradeRepository : IABCompanyTradeRepository
    {
    }

    public class ABContactRepository : IABContactRepository
    {
    }

    public class ABGroupMemberRepository : IABGroupMemberRepository
    {
    }

    public class ABGroupRepository : IABGroupRepository
    {
    }

    public class ABPersonRepository : IABPersonRepository
    {
    }

    public class APApprovalListRepository : IAPApprovalListRepository
    {
    }

    public class APMasterControlsRepository : IAPMasterControlsRepository
    {
    }

    public class APMasterRepository : IAPMasterRepository
    {
    }

    public class APVendorRepository : IAPVendorRepository
    {
    }

    public class ARCustomerListRepository : IARCustomerListRepository
    {
    }

    public class ARMSettingsRepository : IARMSettingsRepository
    {
    }

    /// <summary>
    /// Keeps three settings fixed at construction; because the fields are readonly, an instance
    /// stays tied to one key, one file name and one log type for its whole life.
    /// </summary>
    public class AuditSetupRepository : IAuditSetupRepository
    {
        /// <summary>
        /// Stored exactly as passed, so a null or empty key is kept as is.
        /// </summary>
        private readonly string m_MetaDataKey;
        /// <summary>
        /// Stored as given, with no check on the path or on whether the file exists.
        /// </summary>
        private readonly string m_DataFileName;
        /// <summary>
        /// Nullable, so null records that no log type was chosen; the parameter has no default, so
        /// callers must pass null explicitly to get that case.
        /// </summary>
        private readonly LogType? m_LogType;

        /// <summary>
        /// Copies all three arguments into fields without validation, so null strings and a null
        /// log type are accepted.
        /// </summary>
        public AuditSetupRepository(string metaDataKey, string dataFileName, LogType? logType)
        {
            m_MetaDataKey = metaDataKey;
            m_DataFileName = dataFileName;
            m_LogType = logType;
        }
    }

    public class CMBankListRepository : ICMBankListRepository
    {
    }

    public class CNActiveContractItemRepository : ICNActiveContractItemRepository
    {
    }

    public class CNContractDescriptionRepository : ICNContractDescriptionRepository
    {
    }

    public class CNContractItemDerivedRepository : ICNContractItemDerivedRepository
    {
    }

    public class CNContractItemRepository : ICNContractItemRepository
    {
    }

    public class CNContractRepository : ICNContractRepository
    {
    }

    public class CustomDescriptionsRepository : ICustomDescriptionsRepository
    {
    }

    /// <summary>
    /// Has two constructors, and both set the table number; only the three-argument one also sets
    /// the folder and the file number.
    /// </summary>
    public class CustomFieldsRepository : ICustomFieldsRepository
    {
        /// <summary>
        /// The one setting that every instance has, since both constructors assign it.
        /// </summary>
        private readonly int m_TableNumber;
        /// <summary>
        /// Stays null when the one-argument constructor is used.
        /// </summary>
        private readonly string m_DataFolder;
        /// <summary>
        /// Stays 0 when the one-argument constructor is used; for example, new
        /// CustomFieldsRepository(5) leaves the table number at 5, the folder null and the file
        /// number 0.
        /// </summary>
        private readonly int m_FileNum;

        /// <summary>
        /// Assigns only the table number, and readonly fields can be set only in a constructor, so
        /// such an instance can never gain a folder or file number later.
        /// </summary>
        public CustomFieldsRepository(int tableNumber)
        {
            m_TableNumber = tableNumber;
        }

        /// <summary>
        /// Stores all three values with no range or null check, so a negative file number or a null
        /// folder is kept as given.
        /// </summary>
        public CustomFieldsRepository(int tableNumber, string dataFolder, int fileNum)
        {
            m_TableNumber = tableNumber;
            m_DataFolder = dataFolder;
            m_FileNum = fileNum;
        }
    }

    public class EQEquipmentExistsRepository : IEQEquipmentExistsRepository
    {
    }

    public class EQEquipmentListRepository : IEQEquipmentListRepository
    {
    }

    public class EQEquipmentRepository : IEQEquipmentRepository
    {
    }

    public class EQMCostCodeMemoRepository : IEQMCostCodeMemoRepository
    {
    }

    public class EQMEquipmentRepository : IEQMEquipmentRepository
    {
    }

    public class EQStandardRevenueCodeListRepository : IEQStandardRevenueCodeListRepository
    {
    }

    public class GLMAccountActivityHistoryRepository : IGLMAccountActivityHistoryRepository
    {
    }

    public class GLMAccountRepository : IGLMAccountRepository
    {
    }

    public class GLMBaseAccountRepository : IGLMBaseAccountRepository
    {
    }

    public class GLMFiscalControlsRepository : IGLMFiscalControlsRepository
    {
    }

    public class GLMLedgerSettingsRepository : IGLMLedgerSettingsRepository
    {
    }

    /// <summary>
    /// Bound at construction to one type string and one connection; both fields are readonly, so
    /// each instance serves a single type over a single connection.
    /// </summary>
    public class GLPrefixRepository : IGLPrefixRepository
    {
        /// <summary>
        /// Stored as given; nothing here limits which strings are allowed.
        /// </summary>
        private readonly string m_Type;
        /// <summary>
        /// The class neither creates nor disposes this connection and does not implement
        /// IDisposable, so the caller that passes it in keeps ownership of its lifetime.
        /// </summary>
        private readonly IPervasiveConnect m_PervasiveConnect;

        /// <summary>
        /// Assigns both arguments without null checks, so a null type or a null connection is
        /// accepted at this point.
        /// </summary>
        public GLPrefixRepository(string type, IPervasiveConnect pervasiveConnect)
        {
            m_Type = type;
            m_PervasiveConnect = pervasiveConnect;
        }
    }

    /// <summary>
    /// Takes no settings, so unlike GLPrefixRepository it cannot be bound to a connection at
    /// construction.
    /// </summary>
    public class JCBatchRepository : IJCBatchRepository
    {
    }

    public class JCCategoryListRepository : IJCCategoryListRepository
    {
    }

    public class JCCategoryRepository : IJCCategoryRepository
    {
    }

    public class JCCategorySetupInitialListIndexRepository : IJCCategorySetupInitialListIndexRepository
    {
    }

    public class JCCommitmentSettingsRepository : IJCCommitmentSettingsRepository
    {
    }

    public class JCCostCodeListRepository : IJCCostCodeListRepository
    {
    }

    public class JCCostCodeSetupInitialListIndexRepository : IJCCostCodeSetupInitialListIndexRepository
    {
    }

    public class JCCostControlSettingsRepository : IJCCostControlSettingsRepository
    {
    }

    public class JCExtraListRepository : IJCExtraListRepository
    {
    }

    public class JCExtraSetupInitialListIndexRepository : IJCExtraSetupInitialListIndexRepository
    {
    }

    public class JCJobCategoryRepository : IJCJobCategoryRepository
    {
    }

    public class JCJobCostCodeRepository : IJCJobCostCodeRepository
    {
    }

    public class JCJobExtraRepository : IJCJobExtraRepository
    {
    }

    public class JCJobSetupInitialListIndexRepository : IJCJobSetupInitialListIndexRepository
    {
    }

    public class JCJobThinRepository : IJCJobThinRepository
    {
    }

    public class JCMCategoryForPJFRepository : IJCMCategoryForPJFRepository
    {
    }

    public class JCMCategoryListForPJFRepository : IJCMCategoryListForPJFRepository
    {
    }

    public class JCMCategoryRepository : IJCMCategoryRepository
    {
    }

    public class JCMCategoryThinRepository : IJCMCategoryThinRepository
    {
    }

    public class JCMCommitmentForListRepository : IJCMCommitmentForListRepository
    {
    }

    public class JCMCommitmentItemForListRepository : IJCMCommitmentItemForListRepository
    {
    }

    public class JCMCommitmentItemRepository : IJCMCommitmentItemRepository
    {
    }

    public class JCMCommitmentRepository : IJCMCommitmentRepository
    {
    }

    public class JCMCostCodeForExistenceCheckRepository : IJCMCostCodeForExistenceCheckRepository
    {
    }

    public class JCMCostCodeForPJFRepository : IJCMCostCodeForPJFRepository
    {
    }

    public class JCMCostCodeListForPJFRepository : IJCMCostCodeListForPJFRepository
    {
    }

    public class JCMCostCodeRepository : IJCMCostCodeRepository
    {
    }

    public class JCMExtraForExistenceCheckRepository : IJCMExtraForExistenceCheckRepository
    {
    }

    public class JCMExtraListForPJFRepository : IJCMExtraListForPJFRepository
    {
    }

    public class JCMExtraRepository : IJCMExtraRepository
    {
    }

    public class JCMJobForExistenceCheckRepository : IJCMJobForExistenceCheckRepository
    {
    }

    public class JCMJobRepository : IJCMJobRepository
    {
    }

    public class JCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository : IJCPercentCompleteAndProductionUnitsInPlaceByCostCodeRepository
    {
    }

    public class JCPercentCompleteByCategoryRepository : IJCPercentCompleteByCategoryRepository
    {
    }

    public class JCPercentCompleteByExtraRepository : IJCPercentCompleteByExtraRepository
    {
    }

    public class JCPercentCompleteByJobRepository : IJCPercentCompleteByJobRepository
    {
    }

    public class JCStandardCategoryListRepository : IJCStandardCategoryListRepository
    {
    }

    public class JCStandardCategoryRepository : IJCStandardCategoryRepository
    {
    }

    public class JCStandardCategorySetupInitialListIndexRepository : IJCStandardCategorySetupInitialListIndexRepository
    {
    }

    public class JCStandardCategoryThinRepository : IJCStandardCategoryThinRepository
    {
    }

    public class JCStandardCostCodeListRepository : IJCStandardCostCodeListRepository
    {
    }

    public class JCStandardCostCodeRepository : IJCStandardCostCodeRepository
    {
    }

    public class JCStandardCostCodeSetupInitialListIndexRepository : IJCStandardCostCodeSetupInitialListIndexRepository
    {
    }

    public class JCTGeneralSettingsRepository : IJCTGeneralSettingsRepository
    {
    }

    public class JCTransactionRepository : IJCTransactionRepository
    {
    }

    /// <summary>
    /// Holds no state, so a single instance can be reused wherever IJobAllFieldsRepository is
    /// expected without any data passing between users.
    /// </summary>
    public class JobAllFieldsRepository : IJobAllFieldsRepository
    {
    }

    public class JobListFieldsRepository : IJobListFieldsRepository
    {
    }

    public class NamedFilesRepository : INamedFilesRepository
    {
    }

    public class PJChangeOrderRepository : IPJChangeOrderRepository
    {
    }

    public class PJChangeOrderTotalRepository : IPJChangeOrderTotalRepository
    {
    }

    public class PJChangeRequestDetailRepository : IPJChangeRequestDetailRepository
    {
    }

    public class PJChangeRequestRepository : IPJChangeRequestRepository
    {
    }

    public class PJChangeRequestTotalRepository : IPJChangeRequestTotalRepository
    {
    }

    public class PJCommitmentCoDetailRepository : IPJCommitmentCoDetailRepository
    {
    }

    public class PJCorrespondenceRepository : IPJCorrespondenceRepository
    {
    }

    public class PJDAddOnRepository : IPJDAddOnRepository
    {
    }

    public class PJDCRChangeRequestTabRepository : IPJDCRChangeRequestTabRepository
    {
    }

    public class PJDCRDetailTabRepository : IPJDCRDetailTabRepository
    {
    }

    public class PJDCRHeaderRepository : IPJDCRHeaderRepository
    {
    }

    public class PJDCommitmentChangeOrderDetailRepository : IPJDCommitmentChangeOrderDetailRepository
    {
    }

    public class PJDCommitmentChangeOrderRepository : IPJDCommitmentChangeOrderRepository
    {
    }

    public class PJDMeetingMinutesAttendeeRepository : IPJDMeetingMinutesAttendeeRepository
    {
    }

    public class PJDMeetingMinutesItemRepository : IPJDMeetingMinutesItemRepository
    {
    }

    public class PJDMeetingMinutesRepository : IPJDMeetingMinutesRepository
    {
    }

    public class PJDSubmittalRepository : IPJDSubmittalRepository
    {
    }

    public class PJDocumentContactRepository : IPJDocumentContactRepository
    {
    }

    public class PJDrawingRepository : IPJDrawingRepository
    {
    }

    public class PJFREquipmentRepository : IPJFREquipmentRepository
    {
    }

    public class PJFREventRepository : IPJFREventRepository
    {
    }

    public class PJFRExtraRepository : IPJFRExtraRepository
    {
    }

    public class PJFRFieldReportParentContextRepository : IPJFRFieldReportParentContextRepository
    {
    }

    public class PJFRFieldReportRepository : IPJFRFieldReportRepository
    {
    }

    public class PJFRHeaderJobRepository : IPJFRHeaderJobRepository
    {
    }

    public class PJFRJournalEntryRepository : IPJFRJournalEntryRepository
    {
    }

    public class PJFRLaborRepository : IPJFRLaborRepository
    {
    }

    public class PJFRMaterialRepository : IPJFRMaterialRepository
    {
    }

    public class PJFRPayrollTimeRepository : IPJFRPayrollTimeRepository
    {
    }

    public class PJFRSubcontractorHrsWorkedRepository : IPJFRSubcontractorHrsWorkedRepository
    {
    }

    public class PJFRSubcontractorRepository : IPJFRSubcontractorRepository
    {
    }

    public class PJFRVisitorRepository : IPJFRVisitorRepository
    {
    }

    public class PJFRWeatherSiteConditionsRepository : IPJFRWeatherSiteConditionsRepository
    {
    }

    public class PJFRWorkActivitiesRepository : IPJFRWorkActivitiesRepository
    {
    }

    public class PJJobContactListRepository : IPJJobContactListRepository
    {
    }

    public class PJJobDropdownRepository : IPJJobDropdownRepository
    {
    }

    public class PJJobJCLIdRepository : IPJJobJCLIdRepository
    {
    }

    public class PJJobListRepository : IPJJobListRepository
    {
    }

    public class PJJobRepository : IPJJobRepository
    {
    }

    public class PJJobSpecSectionRepository : IPJJobSpecSectionRepository
    {
    }

    public class PJKeyFactoryRepository : IPJKeyFactoryRepository
    {
    }

    public class PJMProcessingControlsRepository : IPJMProcessingControlsRepository
    {
    }

    public class PJMasterSettingsRepository : IPJMasterSettingsRepository
    {
    }

    public class PJRFICountRepository : IPJRFICountRepository
    {
    }

    public class PJRFIRepository : IPJRFIRepository
    {
    }

    public class PJTransmittalItemRepository : IPJTransmittalItemRepository
    {
    }

    public class PJTransmittalRepository : IPJTransmittalRepository
    {
    }

    /// <summary>
    /// Needs no constructor arguments, so new PRMEmployeePayRepository() is a complete setup with
    /// no required order of calls.
    /// </summary>
    public class PRMEmployeePayRepository : IPRMEmployeePayRepository
    {
    }

    public class PRMEmployeeRepository : IPRMEmployeeRepository
    {
    }

    public class PRSCertifiedClassRepository : IPRSCertifiedClassRepository
    {
    }

    public class PRSCostCodeWCRepository : IPRSCostCodeWCRepository
    {
    }

    public class PRSDepartmentRepository : IPRSDepartmentRepository
    {
    }

    public class PRSJobLocalRepository : IPRSJobLocalRepository
    {
    }

    public class PRSPayGroupRepository : IPRSPayGroupRepository
    {
    }

    public class PRSPayRateRepository : IPRSPayRateRepository
    {
    }

    public class PRSPayRateSettingRepository : IPRSPayRateSettingRepository
    {
    }

    public class PRSPayRepository : IPRSPayRepository
    {
    }

    public class PRSUnionClassRepository : IPRSUnionClassRepository
    {
    }

    public class PRSUnionLocalRepository : IPRSUnionLocalRepository
    {
    }

    public class PRSUnionRepository : IPRSUnionRepository
    {
    }

    public class PRXLocalTaxGroupRepository : IPRXLocalTaxGroupRepository
    {
    }

    public class PRXStateTaxGroupRepository : IPRXStateTaxGroupRepository
    {
    }

    public class QXMMasterRepository : IQXMMasterRepository
    {
    }

    public class TXMMasterTaxGroupGeneralRepository : ITXMMasterTaxGroupGeneralRepository
    {
    }

    /// <summary>
    /// Implements the interface that TXService takes in its constructor, so an instance built here
    /// with no arguments can be passed straight to new TXService(...).
    /// </summary>
    public class TXTaxGroupListRepository : ITXTaxGroupListRepository
    {
    }

    /// <summary>
    /// Like the other empty classes, it keeps no fields, so no call on it can carry data from one
    /// use to the next.
    /// </summary>
    public class TsFieldDataRepository : ITsFieldDataRepository
    {
    }
}
