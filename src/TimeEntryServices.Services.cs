/*
 * Defines the time entry lookup services and the PR interface transaction prefill services and
 * validators. Each class takes its repositories, mappers, helpers or nested services through a
 * single constructor and keeps them in readonly fields. Two aggregate classes sit on top:
 * PRInterfaceTransactionPrefillService holds nineteen prefill services, and
 * PRInterfaceTransactionValidator holds fifteen validators plus an application interfaces service
 * and the authorization helper. Resolving either aggregate therefore builds the whole tree beneath
 * it. The branches meet in shared repositories, above all IPRMEmployeeRepository, which
 * ServiceConfiguration registers as one instance per container.
 */
using Sage.LANRENO.Accounting;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.ApplicationSettings.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AccountingServices.PR.Interfaces;
using Sage.LANRENO.AccountingServices.PR.Interfaces.Services.Prefill;
using Sage.LANRENO.TimeEntryServices.Helper;
using Sage.LANRENO.TimeEntryServices.Interfaces.Services;
using Sage.LANRENO.TimeEntryServices.Interfaces.Validators;
using Sage.LANRENO.TimeEntryServices.Transactions.Interface_Transactions.Validators;

namespace Sage.LANRENO.TimeEntryServices.Services
{
    /// <summary>
    /// Pairs the cost code lookup mapper with IEQMCostCodeMemoRepository; because
    /// ServiceConfiguration.EQMCostCodeMemoRepository registers that repository per container, this
    /// service and PRInterfaceTransactionEQInfoValidator hold the same repository instance.
    /// </summary>
    public class EQMCostCodeLookUpService : IEQMCostCodeLookUpService
    {
        private readonly IEQMCostCodeLookUpDataMapper m_EQMCostCodeLookUpDataMapper;
        private readonly IEQMCostCodeMemoRepository m_EQMCostCodeMemoRepository;

        /// <summary>
        /// Stores both arguments without null checks, so a null is kept as given; the fields are
        /// readonly, so the pair is fixed for the instance's life, a pattern every constructor in
        /// this namespace repeats.
        /// </summary>
        public EQMCostCodeLookUpService(IEQMCostCodeLookUpDataMapper eqmCostCodeLookUpDataMapper, IEQMCostCodeMemoRepository eqmCostCodeMemoRepository)
        {
            m_EQMCostCodeLookUpDataMapper = eqmCostCodeLookUpDataMapper;
            m_EQMCostCodeMemoRepository = eqmCostCodeMemoRepository;
        }
    }

    /// <summary>
    /// Takes IEQEquipmentRepository, which is a different interface from the
    /// IEQMEquipmentRepository used by PRInterfaceTransactionEQInfoValidator;
    /// ServiceConfiguration.EQMEquipmentRepository maps the latter, so this service needs its
    /// repository mapped by other means.
    /// </summary>
    public class EQPayrollLookupService : IEQPayrollLookupService
    {
        private readonly IEQMEquipmentLookUpDataMapper m_EQMEquipmentLookUpDataMapper;
        private readonly IEQEquipmentRepository m_EQEquipmentRepository;

        public EQPayrollLookupService(IEQMEquipmentLookUpDataMapper eqmEquipmentLookUpDataMapper, IEQEquipmentRepository eqEquipmentRepository)
        {
            m_EQMEquipmentLookUpDataMapper = eqmEquipmentLookUpDataMapper;
            m_EQEquipmentRepository = eqEquipmentRepository;
        }
    }

    /// <summary>
    /// Follows the mapper, repository and validator pattern that JCMCostCodeLookUpService and
    /// JCMExtrasLookUpService also use; a container can build it only once all three of these
    /// interfaces are mapped.
    /// </summary>
    public class JCMCategoriesLookUpService : IJCMCategoriesLookUpService
    {
        private readonly IJCMCategoryLookUpDataMapper m_JCMCategoryLookUpDataMapper;
        private readonly IJCMCategoryRepository m_JCMCategoryRepository;
        private readonly IJCMCategoriesLookUpServiceValidator m_JCMCategoriesLookUpServiceValidator;

        public JCMCategoriesLookUpService(IJCMCategoryLookUpDataMapper jcmCategoryLookUpDataMapper, IJCMCategoryRepository jcmCategoryRepository, IJCMCategoriesLookUpServiceValidator jcmCategoriesLookUpServiceValidator)
        {
            m_JCMCategoryLookUpDataMapper = jcmCategoryLookUpDataMapper;
            m_JCMCategoryRepository = jcmCategoryRepository;
            m_JCMCategoriesLookUpServiceValidator = jcmCategoriesLookUpServiceValidator;
        }
    }

    /// <summary>
    /// Same three-part shape as the category lookup, built on the cost code mapper,
    /// IJCMCostCodeRepository and the cost code lookup validator.
    /// </summary>
    public class JCMCostCodeLookUpService : IJCMCostCodeLookUpService
    {
        private readonly IJCMCostCodeLookUpDataMapper m_JCMCostCodeLookUpDataMapper;
        private readonly IJCMCostCodeRepository m_JCMCostCodeRepository;
        private readonly IJCMCostCodeLookUpServiceValidator m_JCMCostCodeLookUpServiceValidator;

        public JCMCostCodeLookUpService(IJCMCostCodeLookUpDataMapper jcmCostCodeLookUpDataMapper, IJCMCostCodeRepository jcmCostCodeRepository, IJCMCostCodeLookUpServiceValidator jcmCostCodeLookUpServiceValidator)
        {
            m_JCMCostCodeLookUpDataMapper = jcmCostCodeLookUpDataMapper;
            m_JCMCostCodeRepository = jcmCostCodeRepository;
            m_JCMCostCodeLookUpServiceValidator = jcmCostCodeLookUpServiceValidator;
        }
    }

    /// <summary>
    /// Third member of the JCM lookup trio, built on the extras mapper, IJCMExtraRepository and the
    /// extras lookup validator.
    /// </summary>
    public class JCMExtrasLookUpService : IJCMExtrasLookUpService
    {
        private readonly IJCMExtrasLookUpDataMapper m_JCMExtrasLookUpDataMapper;
        private readonly IJCMExtraRepository m_JCMExtraRepository;
        private readonly IJCMExtrasLookUpServiceValidator m_JCMExtrasLookUpServiceValidator;

        public JCMExtrasLookUpService(IJCMExtrasLookUpDataMapper jcmExtrasLookUpDataMapper, IJCMExtraRepository jcmExtraRepository, IJCMExtrasLookUpServiceValidator jcmExtrasLookUpServiceValidator)
        {
            m_JCMExtrasLookUpDataMapper = jcmExtrasLookUpDataMapper;
            m_JCMExtraRepository = jcmExtraRepository;
            m_JCMExtrasLookUpServiceValidator = jcmExtrasLookUpServiceValidator;
        }
    }

    /// <summary>
    /// Unlike the other JCM lookups, it takes no validator, only the job mapper and
    /// IJCMJobRepository.
    /// </summary>
    public class JCMJobLookUpService : IJCMJobLookUpService
    {
        private readonly IJCMJobLookUpDataMapper m_JCMJobLookUpDataMapper;
        private readonly IJCMJobRepository m_JCMJobRepository;

        public JCMJobLookUpService(IJCMJobLookUpDataMapper jcmJobLookUpDataMapper, IJCMJobRepository jcmJobRepository)
        {
            m_JCMJobLookUpDataMapper = jcmJobLookUpDataMapper;
            m_JCMJobRepository = jcmJobRepository;
        }
    }

    /// <summary>
    /// Takes the INamedFilesLookupServiceValidator declared in
    /// TimeEntryServices.Interfaces.Validators; its constructor puts the validator before the
    /// repository, unlike the JCM lookups, which matters only to direct callers because Unity
    /// matches constructor parameters by type.
    /// </summary>
    public class NamedFilesLookupService : INamedFilesLookupService
    {
        private readonly INamedFilesLookupDataMapper m_NamedFilesLookupDataMapper;
        private readonly INamedFilesLookupServiceValidator m_NamedFilesLookupServiceValidator;
        private readonly INamedFilesRepository m_NamedFilesRepository;

        public NamedFilesLookupService(INamedFilesLookupDataMapper namedFilesLookupDataMapper, INamedFilesLookupServiceValidator namedFilesLookupServiceValidator, INamedFilesRepository namedFilesRepository)
        {
            m_NamedFilesLookupDataMapper = namedFilesLookupDataMapper;
            m_NamedFilesLookupServiceValidator = namedFilesLookupServiceValidator;
            m_NamedFilesRepository = namedFilesRepository;
        }
    }

    /// <summary>
    /// The class that ServiceConfiguration.PRInterfaceTimeEntryService maps to IPRTimeEntryService,
    /// with one instance per container.
    /// </summary>
    public class PRInterfaceTimeEntryService : IPRTimeEntryService
    {
    }

    /// <summary>
    /// The first argument of the aggregate prefill service; with only the implicit parameterless
    /// constructor, a container can build it without resolving anything else.
    /// </summary>
    public class PRInterfaceTransactionAmountPrefillService : IPRAmountPrefillService
    {
    }

    /// <summary>
    /// Reads from IPRSCertifiedClassRepository and IPRMEmployeeRepository; the certified class
    /// validator takes the same certified class repository, so under the per-container registration
    /// prefill and validation use one instance.
    /// </summary>
    public class PRInterfaceTransactionCertifiedClassPrefillService : IPRCertifiedClassPrefillService
    {
        private readonly IPRSCertifiedClassRepository m_PRSCertifiedClassRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionCertifiedClassPrefillService(IPRSCertifiedClassRepository prsCertifiedClassRepository, IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRSCertifiedClassRepository = prsCertifiedClassRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Validation counterpart of the certified class prefill service, needing only the certified
    /// class repository.
    /// </summary>
    public class PRInterfaceTransactionCertifiedClassValidator : IPRCertifiedClassValidator
    {
        private readonly IPRSCertifiedClassRepository m_PRSCertifiedClassRepository;

        public PRInterfaceTransactionCertifiedClassValidator(IPRSCertifiedClassRepository prsCertifiedClassRepository)
        {
            m_PRSCertifiedClassRepository = prsCertifiedClassRepository;
        }
    }

    /// <summary>
    /// Combines IJobAllFieldsRepository with the employee repository, the same pair that the date
    /// validator and the WC code prefill service begin from.
    /// </summary>
    public class PRInterfaceTransactionCertifiedPrefillService : IPRCertifiedPrefillService
    {
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionCertifiedPrefillService(IJobAllFieldsRepository jobAllFieldsRepository, IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Has only the implicit parameterless constructor, as do the check sequence validator, both
    /// period date validators and the SM time transaction ID validator, so none of them adds
    /// dependencies to the aggregates that hold them.
    /// </summary>
    public class PRInterfaceTransactionCheckSequencePrefillService : IPRCheckSequencePrefillService
    {
    }

    public class PRInterfaceTransactionCheckSequenceValidator : IPRCheckSequenceValidator
    {
    }

    /// <summary>
    /// Needs job, employee and pay group repositories; under ServiceConfiguration's registration,
    /// IPRSPayGroupRepository is the same instance that
    /// PRInterfaceTransactionPayGroupCheckPrefillService receives.
    /// </summary>
    public class PRInterfaceTransactionDateValidator : IPRDateValidator
    {
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;
        private readonly IPRSPayGroupRepository m_PRSPayGroupRepository;

        public PRInterfaceTransactionDateValidator(IJobAllFieldsRepository jobAllFieldsRepository, IPRMEmployeeRepository prmEmployeeRepository, IPRSPayGroupRepository prsPayGroupRepository)
        {
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
            m_PRSPayGroupRepository = prsPayGroupRepository;
        }
    }

    /// <summary>
    /// Reads IPRSDepartmentRepository and IPRMEmployeeRepository, while its counterpart validator
    /// keeps only the department repository.
    /// </summary>
    public class PRInterfaceTransactionDepartmentPrefillService : IPRDepartmentPrefillService
    {
        private readonly IPRSDepartmentRepository m_PRSDepartmentRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionDepartmentPrefillService(IPRSDepartmentRepository prsDepartmentRepository, IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRSDepartmentRepository = prsDepartmentRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    public class PRInterfaceTransactionDepartmentValidator : IPRDepartmentValidator
    {
        private readonly IPRSDepartmentRepository m_PRSDepartmentRepository;

        public PRInterfaceTransactionDepartmentValidator(IPRSDepartmentRepository prsDepartmentRepository)
        {
            m_PRSDepartmentRepository = prsDepartmentRepository;
        }
    }

    /// <summary>
    /// Receives IAuthorizationHelper directly, and PRInterfaceTransactionValidator takes it as
    /// well, so one validator graph refers to the helper twice; with
    /// ServiceConfiguration.AuthorizationHelper's registration both references are the same object.
    /// </summary>
    public class PRInterfaceTransactionEQInfoValidator : IPREQInfoValidator
    {
        private readonly IAuthorizationHelper m_AuthorizationHelper;
        private readonly IEQMEquipmentRepository m_EQMEquipmentRepository;
        private readonly IEQMCostCodeMemoRepository m_EQMCostCodeMemoRepository;

        public PRInterfaceTransactionEQInfoValidator(IAuthorizationHelper authorizationHelper, IEQMEquipmentRepository eqmEquipmentRepository, IEQMCostCodeMemoRepository eqmCostCodeMemoRepository)
        {
            m_AuthorizationHelper = authorizationHelper;
            m_EQMEquipmentRepository = eqmEquipmentRepository;
            m_EQMCostCodeMemoRepository = eqmCostCodeMemoRepository;
        }
    }

    /// <summary>
    /// Depends on IPRMEmployeeRepository alone, one of the two validators that share the employee
    /// repository with the prefill services.
    /// </summary>
    public class PRInterfaceTransactionEmployeeValidator : IPREmployeeValidator
    {
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionEmployeeValidator(IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// The only class in this namespace that takes IGLMAccountRepository, so that interface must be
    /// mapped before the aggregate validator can be built.
    /// </summary>
    public class PRInterfaceTransactionGLAccountValidator : IPRGLAccountValidator
    {
        private readonly IGLMAccountRepository m_GLMAccountRepository;

        public PRInterfaceTransactionGLAccountValidator(IGLMAccountRepository glmAccountRepository)
        {
            m_GLMAccountRepository = glmAccountRepository;
        }
    }

    /// <summary>
    /// Has the widest repository set of the validators: job, job extra, job cost code, job category
    /// and the JC master repository, so all five interfaces must be mapped for it to be built.
    /// </summary>
    public class PRInterfaceTransactionJCInfoValidator : IPRJCInfoValidator
    {
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IJCJobExtraRepository m_JCJobExtraRepository;
        private readonly IJCJobCostCodeRepository m_JCJobCostCodeRepository;
        private readonly IJCJobCategoryRepository m_JCJobCategoryRepository;
        private readonly IJCMasterRepository m_JCMasterRepository;

        public PRInterfaceTransactionJCInfoValidator(IJobAllFieldsRepository jobAllFieldsRepository, IJCJobExtraRepository jcJobExtraRepository, IJCJobCostCodeRepository jcJobCostCodeRepository, IJCJobCategoryRepository jcJobCategoryRepository, IJCMasterRepository jcMasterRepository)
        {
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_JCJobExtraRepository = jcJobExtraRepository;
            m_JCJobCostCodeRepository = jcJobCostCodeRepository;
            m_JCJobCategoryRepository = jcJobCategoryRepository;
            m_JCMasterRepository = jcMasterRepository;
        }
    }

    /// <summary>
    /// Mirrors PRInterfaceTransactionStatePrefillService, with the same job cost code, job and
    /// employee repositories, but takes the local tax group repository in place of the state one.
    /// </summary>
    public class PRInterfaceTransactionLocalPrefillService : IPRLocalPrefillService
    {
        private readonly IJCJobCostCodeRepository m_JCJobCostCodeRepository;
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;
        private readonly IPRXLocalTaxGroupRepository m_PRXLocalTaxGroupRepository;

        public PRInterfaceTransactionLocalPrefillService(IJCJobCostCodeRepository jcJobCostCodeRepository, IJobAllFieldsRepository jobAllFieldsRepository, IPRMEmployeeRepository prmEmployeeRepository, IPRXLocalTaxGroupRepository prxLocalTaxGroupRepository)
        {
            m_JCJobCostCodeRepository = jcJobCostCodeRepository;
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
            m_PRXLocalTaxGroupRepository = prxLocalTaxGroupRepository;
        }
    }

    /// <summary>
    /// Shares IPRXLocalTaxGroupRepository with the local prefill service.
    /// </summary>
    public class PRInterfaceTransactionLocalValidator : IPRLocalValidator
    {
        private readonly IPRXLocalTaxGroupRepository m_PRXLocalTaxGroupRepository;

        public PRInterfaceTransactionLocalValidator(IPRXLocalTaxGroupRepository prxLocalTaxGroupRepository)
        {
            m_PRXLocalTaxGroupRepository = prxLocalTaxGroupRepository;
        }
    }

    /// <summary>
    /// Misc1 and Misc2 prefill services each take the same single employee repository and reach the
    /// aggregate prefill service as separate constructor arguments.
    /// </summary>
    public class PRInterfaceTransactionMisc1PrefillService : IPRMisc1PrefillService
    {
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionMisc1PrefillService(IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    public class PRInterfaceTransactionMisc2PrefillService : IPRMisc2PrefillService
    {
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionMisc2PrefillService(IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// The only prefill service that takes IPRTransactionCheckOrderHelper; it is built once both
    /// ServiceConfiguration.PRSPayGroupRepository and
    /// ServiceConfiguration.PRTransactionCheckOrderHelper, or equivalent mappings, are in place.
    /// </summary>
    public class PRInterfaceTransactionPayGroupCheckPrefillService : IPRPayGroupCheckPrefillService
    {
        private readonly IPRSPayGroupRepository m_PRSPayGroupRepository;
        private readonly IPRTransactionCheckOrderHelper m_PRTransactionCheckOrderHelper;

        public PRInterfaceTransactionPayGroupCheckPrefillService(IPRSPayGroupRepository prsPayGroupRepository, IPRTransactionCheckOrderHelper prTransactionCheckOrderHelper)
        {
            m_PRSPayGroupRepository = prsPayGroupRepository;
            m_PRTransactionCheckOrderHelper = prTransactionCheckOrderHelper;
        }
    }

    /// <summary>
    /// Unlike the pay group check prefill, it depends on the employee repository rather than the
    /// pay group repository.
    /// </summary>
    public class PRInterfaceTransactionPayGroupPrefillService : IPRPayGroupPrefillService
    {
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionPayGroupPrefillService(IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Shares IPRSPayRepository with the pay type and rate prefill services.
    /// </summary>
    public class PRInterfaceTransactionPayIdValidator : IPRPayIdValidator
    {
        private readonly IPRSPayRepository m_PRSPayRepository;

        public PRInterfaceTransactionPayIdValidator(IPRSPayRepository prsPayRepository)
        {
            m_PRSPayRepository = prsPayRepository;
        }
    }

    /// <summary>
    /// Pay type prefill built on IPRSPayRepository alone.
    /// </summary>
    public class PRInterfaceTransactionPayTypePrefillService : IPRPayTypePrefillService
    {
        private readonly IPRSPayRepository m_PRSPayRepository;

        public PRInterfaceTransactionPayTypePrefillService(IPRSPayRepository prsPayRepository)
        {
            m_PRSPayRepository = prsPayRepository;
        }
    }

    public class PRInterfaceTransactionPeriodBeginDateValidator : IPRPeriodBeginDateValidator
    {
    }

    public class PRInterfaceTransactionPeriodEndDateValidator : IPRPeriodEndDateValidator
    {
    }

    /// <summary>
    /// Aggregates one prefill service per field, nineteen in all. Fourteen of them take
    /// IPRMEmployeeRepository, so one resolve of this class reaches that repository fourteen times.
    /// Under ServiceConfiguration's per-container registration, all fourteen references point to
    /// one instance.
    /// </summary>
    public class PRInterfaceTransactionPrefillService : IPRPrefillService
    {
        private readonly IPRAmountPrefillService m_PRAmountPrefillService;
        private readonly IPRCertifiedClassPrefillService m_PRCertifiedClassPrefillService;
        private readonly IPRCertifiedPrefillService m_PRCertifiedPrefillService;
        private readonly IPRCheckSequencePrefillService m_PRCheckSequencePrefillService;
        private readonly IPRDepartmentPrefillService m_PRDepartmentPrefillService;
        private readonly IPRLocalPrefillService m_PRLocalPrefillService;
        private readonly IPRMisc1PrefillService m_PRMisc1PrefillService;
        private readonly IPRMisc2PrefillService m_PRMisc2PrefillService;
        private readonly IPRPayGroupPrefillService m_PRPayGroupPrefillService;
        private readonly IPRRatePrefillService m_PRRatePrefillService;
        private readonly IPRShiftPrefillService m_PRShiftPrefillService;
        private readonly IPRStatePrefillService m_PRStatePrefillService;
        private readonly IPRUnionClassPrefillService m_PRUnionClassPrefillService;
        private readonly IPRUnionLocalPrefillService m_PRUnionLocalPrefillService;
        private readonly IPRUnionPrefillService m_PRUnionPrefillService;
        private readonly IPRWCCodePrefillService m_PRWCCodePrefillService;
        private readonly IPRWCStatePrefillService m_PRWCStatePrefillService;
        private readonly IPRPayTypePrefillService m_PRPayTypePrefillService;
        private readonly IPRPayGroupCheckPrefillService m_PRPayGroupCheckPrefillService;

        /// <summary>
        /// Unity fills each of the nineteen parameters by type and builds each prefill service's
        /// own dependencies first. If any interface in that tree has no mapping, for example
        /// IPRSPayRateSettingRepository for the rate prefill service, the whole resolve fails. The
        /// field assignments follow the parameter order one for one.
        /// </summary>
        public PRInterfaceTransactionPrefillService(IPRAmountPrefillService prAmountPrefillService, IPRCertifiedClassPrefillService prCertifiedClassPrefillService, IPRCertifiedPrefillService prCertifiedPrefillService, IPRCheckSequencePrefillService prCheckSequencePrefillService, IPRDepartmentPrefillService prDepartmentPrefillService, IPRLocalPrefillService prLocalPrefillService, IPRMisc1PrefillService prMisc1PrefillService, IPRMisc2PrefillService prMisc2PrefillService, IPRPayGroupPrefillService prPayGroupPrefillService, IPRRatePrefillService prRatePrefillService, IPRShiftPrefillService prShiftPrefillService, IPRStatePrefillService prStatePrefillService, IPRUnionClassPrefillService prUnionClassPrefillService, IPRUnionLocalPrefillService prUnionLocalPrefillService, IPRUnionPrefillService prUnionPrefillService, IPRWCCodePrefillService prwcCodePrefillService, IPRWCStatePrefillService prwcStatePrefillService, IPRPayTypePrefillService prPayTypePrefillService, IPRPayGroupCheckPrefillService prPayGroupCheckPrefillService)
        {
            m_PRAmountPrefillService = prAmountPrefillService;
            m_PRCertifiedClassPrefillService = prCertifiedClassPrefillService;
            m_PRCertifiedPrefillService = prCertifiedPrefillService;
            m_PRCheckSequencePrefillService = prCheckSequencePrefillService;
            m_PRDepartmentPrefillService = prDepartmentPrefillService;
            m_PRLocalPrefillService = prLocalPrefillService;
            m_PRMisc1PrefillService = prMisc1PrefillService;
            m_PRMisc2PrefillService = prMisc2PrefillService;
            m_PRPayGroupPrefillService = prPayGroupPrefillService;
            m_PRRatePrefillService = prRatePrefillService;
            m_PRShiftPrefillService = prShiftPrefillService;
            m_PRStatePrefillService = prStatePrefillService;
            m_PRUnionClassPrefillService = prUnionClassPrefillService;
            m_PRUnionLocalPrefillService = prUnionLocalPrefillService;
            m_PRUnionPrefillService = prUnionPrefillService;
            m_PRWCCodePrefillService = prwcCodePrefillService;
            m_PRWCStatePrefillService = prwcStatePrefillService;
            m_PRPayTypePrefillService = prPayTypePrefillService;
            m_PRPayGroupCheckPrefillService = prPayGroupCheckPrefillService;
        }
    }

    /// <summary>
    /// Draws on four repositories: employee pay, pay rate, pay rate setting and pay.
    /// ServiceConfiguration registers each through its own method, and all four must be mapped for
    /// this service to be built.
    /// </summary>
    public class PRInterfaceTransactionRatePrefillService : IPRRatePrefillService
    {
        private readonly IPRMEmployeePayRepository m_PRMEmployeePayRepository;
        private readonly IPRSPayRateRepository m_PRSPayRateRepository;
        private readonly IPRSPayRateSettingRepository m_PRSPayRateSettingRepository;
        private readonly IPRSPayRepository m_PRSPayRepository;

        public PRInterfaceTransactionRatePrefillService(IPRMEmployeePayRepository prmEmployeePayRepository, IPRSPayRateRepository prsPayRateRepository, IPRSPayRateSettingRepository prsPayRateSettingRepository, IPRSPayRepository prsPayRepository)
        {
            m_PRMEmployeePayRepository = prmEmployeePayRepository;
            m_PRSPayRateRepository = prsPayRateRepository;
            m_PRSPayRateSettingRepository = prsPayRateSettingRepository;
            m_PRSPayRepository = prsPayRepository;
        }
    }

    public class PRInterfaceTransactionSMTimeTransactionIdValidator : IPRSMTimeTransactionIdValidator
    {
    }

    /// <summary>
    /// Depends on the employee repository only.
    /// </summary>
    public class PRInterfaceTransactionShiftPrefillService : IPRShiftPrefillService
    {
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionShiftPrefillService(IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Uses the job cost code, job and employee repositories with the state tax group repository;
    /// that state repository is also held by the state validator and the WC state prefill service.
    /// </summary>
    public class PRInterfaceTransactionStatePrefillService : IPRStatePrefillService
    {
        private readonly IJCJobCostCodeRepository m_JCJobCostCodeRepository;
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;
        private readonly IPRXStateTaxGroupRepository m_PRXStateTaxGroupRepository;

        public PRInterfaceTransactionStatePrefillService(IJCJobCostCodeRepository jcJobCostCodeRepository, IJobAllFieldsRepository jobAllFieldsRepository, IPRMEmployeeRepository prmEmployeeRepository, IPRXStateTaxGroupRepository prxStateTaxGroupRepository)
        {
            m_JCJobCostCodeRepository = jcJobCostCodeRepository;
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
            m_PRXStateTaxGroupRepository = prxStateTaxGroupRepository;
        }
    }

    /// <summary>
    /// Shares IPRXStateTaxGroupRepository with the state and WC state prefill services.
    /// </summary>
    public class PRInterfaceTransactionStateValidator : IPRStateValidator
    {
        private readonly IPRXStateTaxGroupRepository m_PRXStateTaxGroupRepository;

        public PRInterfaceTransactionStateValidator(IPRXStateTaxGroupRepository prxStateTaxGroupRepository)
        {
            m_PRXStateTaxGroupRepository = prxStateTaxGroupRepository;
        }
    }

    /// <summary>
    /// One of three union prefill services, each pairing one union repository with the employee
    /// repository.
    /// </summary>
    public class PRInterfaceTransactionUnionClassPrefillService : IPRUnionClassPrefillService
    {
        private readonly IPRSUnionClassRepository m_PRSUnionClassRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionUnionClassPrefillService(IPRSUnionClassRepository prsUnionClassRepository, IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRSUnionClassRepository = prsUnionClassRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Holds the union, union class and union local repositories together, the same three that the
    /// union, union class and union local prefill services split among themselves.
    /// </summary>
    public class PRInterfaceTransactionUnionInfoValidator : IPRUnionInfoValidator
    {
        private readonly IPRSUnionRepository m_PRSUnionRepository;
        private readonly IPRSUnionClassRepository m_PRSUnionClassRepository;
        private readonly IPRSUnionLocalRepository m_PRSUnionLocalRepository;

        public PRInterfaceTransactionUnionInfoValidator(IPRSUnionRepository prsUnionRepository, IPRSUnionClassRepository prsUnionClassRepository, IPRSUnionLocalRepository prsUnionLocalRepository)
        {
            m_PRSUnionRepository = prsUnionRepository;
            m_PRSUnionClassRepository = prsUnionClassRepository;
            m_PRSUnionLocalRepository = prsUnionLocalRepository;
        }
    }

    /// <summary>
    /// Besides the union local and employee repositories, it is the only service here that takes
    /// IPRSJobLocalRepository.
    /// </summary>
    public class PRInterfaceTransactionUnionLocalPrefillService : IPRUnionLocalPrefillService
    {
        private readonly IPRSUnionLocalRepository m_PRSUnionLocalRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;
        private readonly IPRSJobLocalRepository m_PRSJobLocalRepository;

        public PRInterfaceTransactionUnionLocalPrefillService(IPRSUnionLocalRepository prsUnionLocalRepository, IPRMEmployeeRepository prmEmployeeRepository, IPRSJobLocalRepository prsJobLocalRepository)
        {
            m_PRSUnionLocalRepository = prsUnionLocalRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
            m_PRSJobLocalRepository = prsJobLocalRepository;
        }
    }

    /// <summary>
    /// Pairs IPRSUnionRepository with the employee repository, the third of the union prefill trio.
    /// </summary>
    public class PRInterfaceTransactionUnionPrefillService : IPRUnionPrefillService
    {
        private readonly IPRSUnionRepository m_PRSUnionRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionUnionPrefillService(IPRSUnionRepository prsUnionRepository, IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRSUnionRepository = prsUnionRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Gathers fifteen field validators, which include checks without a prefill counterpart such as
    /// employee, GL account, JC info, EQ info, pay ID and the two period dates. It also takes
    /// IApplicationInterfacesService, which no other class in this namespace uses, and
    /// IAuthorizationHelper.
    /// </summary>
    public class PRInterfaceTransactionValidator : IPRTransactionValidator
    {
        private readonly IPRCertifiedClassValidator m_PRCertifiedClassValidator;
        private readonly IPRCheckSequenceValidator m_PRCheckSequenceValidator;
        private readonly IPRDateValidator m_PRDateValidator;
        private readonly IPRDepartmentValidator m_PRDepartmentValidator;
        private readonly IPREmployeeValidator m_PREmployeeValidator;
        private readonly IPREQInfoValidator m_PREQInfoValidator;
        private readonly IPRGLAccountValidator m_PRGLAccountValidator;
        private readonly IPRJCInfoValidator m_PRJCInfoValidator;
        private readonly IPRLocalValidator m_PRLocalValidator;
        private readonly IPRPayIdValidator m_PRPayIdValidator;
        private readonly IPRPeriodBeginDateValidator m_PRPeriodBeginDateValidator;
        private readonly IPRPeriodEndDateValidator m_PRPeriodEndDateValidator;
        private readonly IPRSMTimeTransactionIdValidator m_PRSMTimeTransactionIdValidator;
        private readonly IPRStateValidator m_PRStateValidator;
        private readonly IPRUnionInfoValidator m_PRUnionInfoValidator;
        private readonly IApplicationInterfacesService m_ApplicationInterfacesService;
        private readonly IAuthorizationHelper m_AuthorizationHelper;

        /// <summary>
        /// Resolving this also builds every validator's dependencies:
        /// PRInterfaceTransactionJCInfoValidator alone pulls in five repositories and
        /// PRInterfaceTransactionEQInfoValidator three, so a missing mapping anywhere below makes
        /// the whole resolve fail.
        /// </summary>
        public PRInterfaceTransactionValidator(IPRCertifiedClassValidator prCertifiedClassValidator, IPRCheckSequenceValidator prCheckSequenceValidator, IPRDateValidator prDateValidator, IPRDepartmentValidator prDepartmentValidator, IPREmployeeValidator prEmployeeValidator, IPREQInfoValidator preqInfoValidator, IPRGLAccountValidator prglAccountValidator, IPRJCInfoValidator prjcInfoValidator, IPRLocalValidator prLocalValidator, IPRPayIdValidator prPayIdValidator, IPRPeriodBeginDateValidator prPeriodBeginDateValidator, IPRPeriodEndDateValidator prPeriodEndDateValidator, IPRSMTimeTransactionIdValidator prsmTimeTransactionIdValidator, IPRStateValidator prStateValidator, IPRUnionInfoValidator prUnionInfoValidator, IApplicationInterfacesService applicationInterfacesService, IAuthorizationHelper authorizationHelper)
        {
            m_PRCertifiedClassValidator = prCertifiedClassValidator;
            m_PRCheckSequenceValidator = prCheckSequenceValidator;
            m_PRDateValidator = prDateValidator;
            m_PRDepartmentValidator = prDepartmentValidator;
            m_PREmployeeValidator = prEmployeeValidator;
            m_PREQInfoValidator = preqInfoValidator;
            m_PRGLAccountValidator = prglAccountValidator;
            m_PRJCInfoValidator = prjcInfoValidator;
            m_PRLocalValidator = prLocalValidator;
            m_PRPayIdValidator = prPayIdValidator;
            m_PRPeriodBeginDateValidator = prPeriodBeginDateValidator;
            m_PRPeriodEndDateValidator = prPeriodEndDateValidator;
            m_PRSMTimeTransactionIdValidator = prsmTimeTransactionIdValidator;
            m_PRStateValidator = prStateValidator;
            m_PRUnionInfoValidator = prUnionInfoValidator;
            m_ApplicationInterfacesService = applicationInterfacesService;
            m_AuthorizationHelper = authorizationHelper;
        }
    }

    /// <summary>
    /// Takes the job, cost code WC and employee repositories; its WC state sibling uses the state
    /// tax group repository instead of job data.
    /// </summary>
    public class PRInterfaceTransactionWCCodePrefillService : IPRWCCodePrefillService
    {
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IPRSCostCodeWCRepository m_PRSCostCodeWCRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionWCCodePrefillService(IJobAllFieldsRepository jobAllFieldsRepository, IPRSCostCodeWCRepository prsCostCodeWCRepository, IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_PRSCostCodeWCRepository = prsCostCodeWCRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Pairs the state tax group repository with the employee repository for the WC state field.
    /// </summary>
    public class PRInterfaceTransactionWCStatePrefillService : IPRWCStatePrefillService
    {
        private readonly IPRXStateTaxGroupRepository m_PRXStateTaxGroupRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;

        public PRInterfaceTransactionWCStatePrefillService(IPRXStateTaxGroupRepository prxStateTaxGroupRepository, IPRMEmployeeRepository prmEmployeeRepository)
        {
            m_PRXStateTaxGroupRepository = prxStateTaxGroupRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
        }
    }

    /// <summary>
    /// Mapped to IPRPayService by ServiceConfiguration.PRPayService, with one shared instance per
    /// container.
    /// </summary>
    public class PRPayService : IPRPayService
    {
    }

    /// <summary>
    /// Mapped to IPRTransactionCheckOrderHelper by ServiceConfiguration, and received by
    /// PRInterfaceTransactionPayGroupCheckPrefillService through its constructor.
    /// </summary>
    public class PRTransactionCheckOrderHelper : IPRTransactionCheckOrderHelper
    {
    }
}
