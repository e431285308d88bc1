/*
 * Declares the repository contracts that the services take through their constructors. Every
 * interface here is empty, so each acts only as a type key. The container matches each constructor
 * parameter to whatever is registered under that interface, and any class can implement one
 * without adding members.
 */
namespace Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces
{
    public interface IABCompanyPersonAddressRepository
    {
    }

    public interface IABCompanyRepository
    {
    }

    public interface IABCompanyTradeRepository
    {
    }

    /// <summary>
    /// Taken by ABContactService, ABContactServiceValidator, ABNameVerificationService and
    /// ABService alike; whether they receive one shared object depends on how it is registered.
    /// </summary>
    public interface IABContactRepository
    {
    }

    public interface IABGroupMemberRepository
    {
    }

    public interface IABGroupRepository
    {
    }

    public interface IABPersonRepository
    {
    }

    public interface IAPApprovalListRepository
    {
    }

    public interface IAPMasterRepository
    {
    }

    public interface IAPVendorRepository
    {
    }

    public interface IARCustomerListRepository
    {
    }

    public interface IARMSettingsRepository
    {
    }

    /// <summary>
    /// AuditSetupService resolves this by name, using its metaDataKey string, so a registration
    /// under that exact name must exist; GLBaseAccountLoggingService instead receives it as a plain
    /// constructor parameter.
    /// </summary>
    public interface IAuditSetupRepository
    {
    }

    public interface ICMBankListRepository
    {
    }

    public interface ICNActiveContractItemRepository
    {
    }

    public interface ICNContractDescriptionRepository
    {
    }

    public interface ICNContractItemDerivedRepository
    {
    }

    public interface ICNContractItemRepository
    {
    }

    public interface ICNContractRepository
    {
    }

    /// <summary>
    /// The only repository of CustomDescriptionService, which also takes formatting and
    /// control-table dependencies.
    /// </summary>
    public interface ICustomDescriptionsRepository
    {
    }

    public interface ICustomFieldsRepository
    {
    }

    /// <summary>
    /// Implemented by the generic CustomLabelsRepository, whose type arguments do not appear in
    /// this contract, so any closed form of it satisfies a parameter of this type.
    /// </summary>
    public interface ICustomLabelsRepository
    {
    }

    /// <summary>
    /// EQService's only dependency, while EQEquipmentServiceValidator takes IEQEquipmentRepository;
    /// these are separate types, so one registration does not satisfy both.
    /// </summary>
    public interface IEQEquipmentExistsRepository
    {
    }

    public interface IEQEquipmentListRepository
    {
    }

    public interface IEQEquipmentRepository
    {
    }

    public interface IEQMCostCodeMemoRepository
    {
    }

    public interface IEQMEquipmentRepository
    {
    }

    public interface IEQStandardRevenueCodeListRepository
    {
    }

    public interface IGLMAccountActivityHistoryRepository
    {
    }

    public interface IGLMAccountRepository
    {
    }

    /// <summary>
    /// Read by GLBaseAccountService, which pairs it with a logging service typed on GLMBaseAccount.
    /// </summary>
    public interface IGLMBaseAccountRepository
    {
    }

    public interface IGLMFiscalControlsRepository
    {
    }

    public interface IGLMLedgerSettingsRepository
    {
    }

    /// <summary>
    /// GLPrefixService takes this together with a type string that must come from its registration.
    /// </summary>
    public interface IGLPrefixRepository
    {
    }

    public interface IJCMCommitmentItemRepository
    {
    }

    public interface IJCMJobForExistenceCheckRepository
    {
    }

    public interface IJCStandardCategorySetupInitialListIndexRepository
    {
    }

    public interface IPJChangeOrderRepository
    {
    }

    public interface IPJChangeOrderTotalRepository
    {
    }

    public interface IPJChangeRequestDetailRepository
    {
    }

    public interface IPJChangeRequestRepository
    {
    }

    public interface IPJChangeRequestTotalRepository
    {
    }

    public interface IPJCommitmentCoDetailRepository
    {
    }

    public interface IPJCorrespondenceRepository
    {
    }

    public interface IPJDCRChangeRequestTabRepository
    {
    }

    public interface IPJDCRDetailTabRepository
    {
    }

    public interface IPJDCommitmentChangeOrderDetailRepository
    {
    }

    public interface IPJDCommitmentChangeOrderRepository
    {
    }

    public interface IPJDMeetingMinutesAttendeeRepository
    {
    }

    public interface IPJDMeetingMinutesItemRepository
    {
    }

    public interface IPJDMeetingMinutesRepository
    {
    }

    public interface IPJDSubmittalRepository
    {
    }

    public interface IPJDocumentContactRepository
    {
    }

    public interface IPJDrawingRepository
    {
    }

    public interface IPJFREquipmentRepository
    {
    }

    public interface IPJFREventRepository
    {
    }

    public interface IPJFRExtraRepository
    {
    }

    public interface IPJFRFieldReportParentContextRepository
    {
    }

    public interface IPJFRFieldReportRepository
    {
    }

    public interface IPJFRHeaderJobRepository
    {
    }

    public interface IPJFRJournalEntryRepository
    {
    }

    public interface IPJFRLaborRepository
    {
    }

    public interface IPJFRMaterialRepository
    {
    }

    public interface IPJFRPayrollTimeRepository
    {
    }

    public interface IPJFRSubcontractorHrsWorkedRepository
    {
    }

    public interface IPJFRSubcontractorRepository
    {
    }

    public interface IPJFRVisitorRepository
    {
    }

    public interface IPJFRWeatherSiteConditionsRepository
    {
    }

    public interface IPJFRWorkActivitiesRepository
    {
    }

    public interface IPJJobContactListRepository
    {
    }

    public interface IPJJobDropdownRepository
    {
    }

    public interface IPJJobJCLIdRepository
    {
    }

    public interface IPJJobListRepository
    {
    }

    public interface IPJJobRepository
    {
    }

    public interface IPJJobSpecSectionRepository
    {
    }

    public interface IPJKeyFactoryRepository
    {
    }

    public interface IPJMProcessingControlsRepository
    {
    }

    public interface IPJMasterSettingsRepository
    {
    }

    public interface IPJRFICountRepository
    {
    }

    public interface IPJRFIRepository
    {
    }

    public interface IPJTransmittalItemRepository
    {
    }

    public interface IPJTransmittalRepository
    {
    }

    public interface IPRMEmployeePayRepository
    {
    }

    public interface IPRMEmployeeRepository
    {
    }

    public interface IPRSCertifiedClassRepository
    {
    }

    public interface IPRSCostCodeWCRepository
    {
    }

    public interface IPRSDepartmentRepository
    {
    }

    public interface IPRSJobLocalRepository
    {
    }

    public interface IPRSPayGroupRepository
    {
    }

    public interface IPRSPayRateRepository
    {
    }

    public interface IPRSPayRateSettingRepository
    {
    }

    public interface IPRSPayRepository
    {
    }

    public interface IPRSUnionClassRepository
    {
    }

    public interface IPRSUnionLocalRepository
    {
    }

    public interface IPRSUnionRepository
    {
    }

    public interface IPRXLocalTaxGroupRepository
    {
    }

    public interface IPRXStateTaxGroupRepository
    {
    }

    /// <summary>
    /// CompanyService's only dependency.
    /// </summary>
    public interface IQXMMasterRepository
    {
    }

    /// <summary>
    /// Generic base that fixes an entity type and its key type. IJCMCategoryRepository and
    /// IJCMCostCodeRepository extend it with their entity and key classes, while it declares no
    /// members itself.
    /// </summary>
    public interface IRepository<TEntity, TKey>
    {
    }

    /// <summary>
    /// Shared dependency of MetadataDictionaryPervasive and CustomDescriptionService, each of which
    /// also takes ICtlSectionsRepository and ICtlCustomListRepository.
    /// </summary>
    public interface ITsFieldDataRepository
    {
    }
}
