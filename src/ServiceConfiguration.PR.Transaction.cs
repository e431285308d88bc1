/*
 * Wires the payroll interface transaction validators and prefill services into a Unity container.
 * Each public static method maps one interface to its implementation as a per-container singleton,
 * then calls further registration methods for the repositories and helpers that implementation
 * uses. Every method starts by checking whether its own interface is already registered and
 * returns at once if it is. That makes repeated or overlapping calls harmless and stops mutual
 * calls from recursing. PRInterfaceTransactionValidator and PRInterfaceTransactionPrefillService
 * are the two entry points, and neither calls the other, so a host wanting both must call both.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.TimeEntryServices.Interfaces.Validators;
using Sage.LANRENO.TimeEntryServices.Services;
using Sage.LANRENO.AccountingServices.PR.Interfaces;
using Sage.LANRENO.AccountingServices.PR.Interfaces.Services.Prefill;
using Sage.LANRENO.TimeEntryServices.Transactions.Interface_Transactions.Validators;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// Entry point for validation: registers the aggregate transaction validator and then, one
        /// by one, every field-level validator it fans out to.
        /// </summary>
        public static void PRInterfaceTransactionValidator(IUnityContainer container)
        {
            // The interface mapping doubles as a marker that this whole branch is done. If
            // IPRTransactionValidator was registered elsewhere, none of the calls below run, so
            // the field validators and help routines are not added from here.
            if (container.IsRegistered<IPRTransactionValidator>())
                return;
            // ContainerControlledLifetimeManager keeps one instance per container, created on
            // first resolve. RegisterType only records the mapping, so dependencies can still be
            // added afterwards.
            container.RegisterType<IPRTransactionValidator, PRInterfaceTransactionValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRInterfaceTransactionCertifiedClassValidator(container);
            // Call order here does not matter, because Unity builds objects only at resolve time.
            // Each call below adds one validator plus the repositories that validator lists.
            PRInterfaceTransactionCheckSequenceValidator(container);
            PRInterfaceTransactionDateValidator(container);
            PRInterfaceTransactionDepartmentValidator(container);
            PRInterfaceTransactionEmployeeValidator(container);
            // The EQInfo validator calls AuthorizationHelper itself, so the helper routine is
            // first reached through this call and again further down.
            PRInterfaceTransactionEQInfoValidator(container);
            PRInterfaceTransactionGLAccountValidator(container);
            PRInterfaceTransactionJCInfoValidator(container);
            PRInterfaceTransactionLocalValidator(container);
            PRInterfaceTransactionPayIdValidator(container);
            PRInterfaceTransactionPeriodBeginDateValidator(container);
            PRInterfaceTransactionPeriodEndDateValidator(container);
            PRInterfaceTransactionSMTimeTransactionIdValidator(container);
            PRInterfaceTransactionStateValidator(container);
            PRInterfaceTransactionUnionInfoValidator(container);

            // Register Help Routines
            ApplicationInterfacesService(container);
            // Also reached through PRInterfaceTransactionEQInfoValidator. It is kept here so the
            // aggregate validator's own need for it does not depend on that branch.
            AuthorizationHelper(container);
        }

        /// <summary>
        /// Registers the certified-class validator with the certified class repository as its only
        /// listed dependency.
        /// </summary>
        public static void PRInterfaceTransactionCertifiedClassValidator(IUnityContainer container)
        {
            // Returning early also skips PRSCertifiedClassRepository. That repository then has to
            // be present from another path, such as the certified class prefill service.
            if (container.IsRegistered<IPRCertifiedClassValidator>()) return;
            container.RegisterType<IPRCertifiedClassValidator, PRInterfaceTransactionCertifiedClassValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSCertifiedClassRepository(container);
        }

        /// <summary>
        /// Check sequence validation lists no repositories. Whatever its implementation takes in
        /// its constructor must come from registrations made elsewhere in the same container.
        /// </summary>
        public static void PRInterfaceTransactionCheckSequenceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRCheckSequenceValidator>()) return;
            container.RegisterType<IPRCheckSequenceValidator, PRInterfaceTransactionCheckSequenceValidator>(
                new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Date validation lists three lookups: job fields, the employee master and pay groups. All
        /// three are registered together whenever this validator is new.
        /// </summary>
        public static void PRInterfaceTransactionDateValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRDateValidator>()) return;
            container.RegisterType<IPRDateValidator, PRInterfaceTransactionDateValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            JobAllFieldsRepository(container);
            // The employee repository is requested by many methods in this class. For example, the
            // date, employee, department prefill and misc prefill paths all call it, so its
            // registration method runs many times per container.
            PRMEmployeeRepository(container);
            PRSPayGroupRepository(container);
        }

        /// <summary>
        /// Registers the department validator with the department repository.
        /// </summary>
        public static void PRInterfaceTransactionDepartmentValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRDepartmentValidator>()) return;
            container.RegisterType<IPRDepartmentValidator, PRInterfaceTransactionDepartmentValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSDepartmentRepository(container);
        }

        /// <summary>
        /// Registers the employee validator with the employee master repository.
        /// </summary>
        public static void PRInterfaceTransactionEmployeeValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPREmployeeValidator>()) return;
            container.RegisterType<IPREmployeeValidator, PRInterfaceTransactionEmployeeValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Equipment validation is the only validator here that requests AuthorizationHelper
        /// directly. It also pulls in equipment and equipment cost code memo repositories.
        /// </summary>
        public static void PRInterfaceTransactionEQInfoValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPREQInfoValidator>()) return;
            container.RegisterType<IPREQInfoValidator, PRInterfaceTransactionEQInfoValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            AuthorizationHelper(container);
            EQMEquipmentRepository(container);
            EQMCostCodeMemoRepository(container);
        }

        /// <summary>
        /// Registers the GL account validator with the GL account repository.
        /// </summary>
        public static void PRInterfaceTransactionGLAccountValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRGLAccountValidator>()) return;
            container.RegisterType<IPRGLAccountValidator, PRInterfaceTransactionGLAccountValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            GLAccountRepository(container);
        }

        /// <summary>
        /// Job cost validation needs the widest set of repositories in this file: job fields, job
        /// extras, cost codes, categories and the job master.
        /// </summary>
        public static void PRInterfaceTransactionJCInfoValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRJCInfoValidator>()) return;
            container.RegisterType<IPRJCInfoValidator, PRInterfaceTransactionJCInfoValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            JobAllFieldsRepository(container);
            // JobAllFieldsRepository above is shared with the date validator and several prefill
            // services. The four JC repositories from here down are specific to job cost checks.
            JCJobExtraRepository(container);
            JCJobCostCodeRepository(container);
            JCJobCategoryRepository(container);
            JCMasterRepository(container);
        }

        /// <summary>
        /// Local tax validation looks up local tax groups. The state validator follows the same
        /// pattern with state tax groups.
        /// </summary>
        public static void PRInterfaceTransactionLocalValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRLocalValidator>()) return;
            container.RegisterType<IPRLocalValidator, PRInterfaceTransactionLocalValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRXLocalTaxGroupRepository(container);
        }

        /// <summary>
        /// The pay ID validator uses the pay repository, which the rate prefill service also
        /// requests.
        /// </summary>
        public static void PRInterfaceTransactionPayIdValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRPayIdValidator>()) return;
            container.RegisterType<IPRPayIdValidator, PRInterfaceTransactionPayIdValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSPayRepository(container);
        }

        /// <summary>
        /// Declared before the begin-date method but called after it by the entry point.
        /// Registration order has no effect, and neither period validator lists any repository.
        /// </summary>
        public static void PRInterfaceTransactionPeriodEndDateValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRPeriodEndDateValidator>()) return;
            container.RegisterType<IPRPeriodEndDateValidator, PRInterfaceTransactionPeriodEndDateValidator>(
                new ContainerControlledLifetimeManager());
        }

        public static void PRInterfaceTransactionPeriodBeginDateValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRPeriodBeginDateValidator>()) return;
            container.RegisterType<IPRPeriodBeginDateValidator, PRInterfaceTransactionPeriodBeginDateValidator>(
                new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the time transaction ID validator with no listed dependencies, like the check
        /// sequence and period date validators.
        /// </summary>
        public static void PRInterfaceTransactionSMTimeTransactionIdValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSMTimeTransactionIdValidator>()) return;
            container.RegisterType<IPRSMTimeTransactionIdValidator, PRInterfaceTransactionSMTimeTransactionIdValidator>(
                new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the state validator with the state tax group repository.
        /// </summary>
        public static void PRInterfaceTransactionStateValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRStateValidator>()) return;
            container.RegisterType<IPRStateValidator, PRInterfaceTransactionStateValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRXStateTaxGroupRepository(container);
        }

        /// <summary>
        /// Union validation needs union, union class and union local repositories together. The
        /// same three appear across the union prefill services.
        /// </summary>
        public static void PRInterfaceTransactionUnionInfoValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPRUnionInfoValidator>()) return;
            container.RegisterType<IPRUnionInfoValidator, PRInterfaceTransactionUnionInfoValidator>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSUnionRepository(container);
            // These two repositories are also requested by the union class and union local prefill
            // services. Whichever path runs first performs their registration.
            PRSUnionClassRepository(container);
            PRSUnionLocalRepository(container);
        }

        #region Prefill Services

        /// <summary>
        /// Entry point for prefill: registers the aggregate prefill service and each per-field
        /// prefill service it delegates to. It is independent of the validator entry point, and
        /// nothing in this class calls it.
        /// </summary>
        public static void PRInterfaceTransactionPrefillService(IUnityContainer container)
        {
            // As with the validator entry point, an existing IPRPrefillService registration skips
            // every per-field registration below.
            if (container.IsRegistered<IPRPrefillService>()) return;
            container.RegisterType<IPRPrefillService, PRInterfaceTransactionPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRInterfaceTransactionAmountPrefillService(container);
            PRInterfaceTransactionCertifiedClassPrefillService(container);
            PRInterfaceTransactionCertifiedPrefillService(container);
            PRInterfaceTransactionCheckSequencePrefillService(container);
            PRInterfaceTransactionDepartmentPrefillService(container);
            PRInterfaceTransactionLocalPrefillService(container);
            PRInterfaceTransactionMisc1PrefillService(container);
            PRInterfaceTransactionMisc2PrefillService(container);
            PRInterfaceTransactionPayGroupPrefillService(container);
            PRInterfaceTransactionRatePrefillService(container);
            PRInterfaceTransactionShiftPrefillService(container);
            PRInterfaceTransactionStatePrefillService(container);
            PRInterfaceTransactionUnionClassPrefillService(container);
            PRInterfaceTransactionUnionLocalPrefillService(container);
            PRInterfaceTransactionUnionPrefillService(container);
            PRInterfaceTransactionWCCodePrefillService(container);
            PRInterfaceTransactionWCStatePrefillService(container);

            PRInterfaceTransactionPayTypePrefillService(container);
            PRInterfaceTransactionPayGroupCheckPrefillService(container);
        }
        /// <summary>
        /// Amount prefill lists no repositories.
        /// </summary>
        public static void PRInterfaceTransactionAmountPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRAmountPrefillService>()) return;
            container.RegisterType<IPRAmountPrefillService, PRInterfaceTransactionAmountPrefillService>(
                new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Certified class prefill reads both the certified class table and the employee record, so
        /// it registers both repositories.
        /// </summary>
        public static void PRInterfaceTransactionCertifiedClassPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRCertifiedClassPrefillService>()) return;
            container.RegisterType<IPRCertifiedClassPrefillService, PRInterfaceTransactionCertifiedClassPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSCertifiedClassRepository(container);
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Certified flag prefill draws on job fields and the employee record.
        /// </summary>
        public static void PRInterfaceTransactionCertifiedPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRCertifiedPrefillService>()) return;
            container.RegisterType<IPRCertifiedPrefillService, PRInterfaceTransactionCertifiedPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            JobAllFieldsRepository(container);
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Check sequence prefill lists no repositories, mirroring its validator.
        /// </summary>
        public static void PRInterfaceTransactionCheckSequencePrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRCheckSequencePrefillService>()) return;
            container.RegisterType<IPRCheckSequencePrefillService, PRInterfaceTransactionCheckSequencePrefillService>(
                new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Department prefill pairs the department repository with the employee master.
        /// </summary>
        public static void PRInterfaceTransactionDepartmentPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRDepartmentPrefillService>()) return;
            container.RegisterType<IPRDepartmentPrefillService, PRInterfaceTransactionDepartmentPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSDepartmentRepository(container);
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Local tax prefill needs job cost codes, job fields, employees and local tax groups. The
        /// state prefill service repeats this set with state tax groups instead.
        /// </summary>
        public static void PRInterfaceTransactionLocalPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRLocalPrefillService>()) return;
            container.RegisterType<IPRLocalPrefillService, PRInterfaceTransactionLocalPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            JCJobCostCodeRepository(container);
            // The same job fields repository used by the JC info validator; only the first caller
            // registers it.
            JobAllFieldsRepository(container);
            PRMEmployeeRepository(container);
            PRXLocalTaxGroupRepository(container);
        }

        /// <summary>
        /// Misc1 and Misc2 prefill each depend only on the employee master.
        /// </summary>
        public static void PRInterfaceTransactionMisc1PrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRMisc1PrefillService>()) return;
            container.RegisterType<IPRMisc1PrefillService, PRInterfaceTransactionMisc1PrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Same single dependency as Misc1.
        /// </summary>
        public static void PRInterfaceTransactionMisc2PrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRMisc2PrefillService>()) return;
            container.RegisterType<IPRMisc2PrefillService, PRInterfaceTransactionMisc2PrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Pay group prefill lists only the employee master, while the date validator is the method
        /// that requests the pay group repository.
        /// </summary>
        public static void PRInterfaceTransactionPayGroupPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRPayGroupPrefillService>()) return;
            container.RegisterType<IPRPayGroupPrefillService, PRInterfaceTransactionPayGroupPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Rate prefill is the one service tied to pay rate data. It pulls employee pay, pay rates,
        /// pay rate settings and the pay definitions shared with the pay ID validator.
        /// </summary>
        public static void PRInterfaceTransactionRatePrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRRatePrefillService>()) return;
            container.RegisterType<IPRRatePrefillService, PRInterfaceTransactionRatePrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRMEmployeePayRepository(container);
            // Pay rate and pay rate setting repositories are requested only from this method in
            // this class.
            PRSPayRateRepository(container);
            PRSPayRateSettingRepository(container);
            PRSPayRepository(container);
        }

        /// <summary>
        /// Shift prefill depends only on the employee master.
        /// </summary>
        public static void PRInterfaceTransactionShiftPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRShiftPrefillService>()) return;
            container.RegisterType<IPRShiftPrefillService, PRInterfaceTransactionShiftPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Mirrors the local prefill method, swapping the local tax group repository for the state
        /// tax group repository.
        /// </summary>
        public static void PRInterfaceTransactionStatePrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRStatePrefillService>()) return;
            container.RegisterType<IPRStatePrefillService, PRInterfaceTransactionStatePrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            JCJobCostCodeRepository(container);
            JobAllFieldsRepository(container);
            PRMEmployeeRepository(container);
            PRXStateTaxGroupRepository(container);
        }

        /// <summary>
        /// Union class prefill pairs the union class repository with the employee master.
        /// </summary>
        public static void PRInterfaceTransactionUnionClassPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRUnionClassPrefillService>()) return;
            container.RegisterType<IPRUnionClassPrefillService, PRInterfaceTransactionUnionClassPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSUnionClassRepository(container);
            PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Union local prefill needs union local data, the employee master and job local data.
        /// </summary>
        public static void PRInterfaceTransactionUnionLocalPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRUnionLocalPrefillService>()) return;
            container.RegisterType<IPRUnionLocalPrefillService, PRInterfaceTransactionUnionLocalPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSUnionLocalRepository(container);
            // If IPRUnionLocalPrefillService is already registered, the early return above also
            // skips the PRSJobLocalRepository call below.
            PRMEmployeeRepository(container);
            // PRSJobLocalRepository is registered only from here.
            PRSJobLocalRepository(container);
        }

        /// <summary>
        /// Union prefill pairs the union repository with the employee master, matching the union
        /// class and union local services.
        /// </summary>
        public static void PRInterfaceTransactionUnionPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRUnionPrefillService>()) return;
            container.RegisterType<IPRUnionPrefillService, PRInterfaceTransactionUnionPrefillService>(
                new ContainerControlledLifetimeManager());

            // Register Repositories and Services
            PRSUnionRepository(container);
            // Last of the employee master calls in this class. By this point it has been requested
            // from most prefill services above.
            PRMEmployeeRepository(container);
        }

        #endregion
    }
}
