/*
 * Registers job-cost repositories and validators in a Unity container, each interface mapped to
 * one concrete class with a ContainerControlledLifetimeManager. Each method first asks the
 * container whether its interface is already registered and returns at once if so, so repeated or
 * overlapping calls leave the first mapping in place. The three validator methods register the
 * validator and then call further registration methods for the collaborators it needs.
 * Registration order does not matter to Unity, because it builds objects only when they are
 * resolved, after all these mappings exist.
 */
using Microsoft.Practices.Unity;

using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Repositories;
using Sage.LANRENO.Accounting;
using Sage.LANRENO.AcctgInfrastructure.Repositories;

using Sage.LANRENO.AccountingServices.Interfaces.Service;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.ServiceContract;
using Sage.LANRENO.AccountingServices.Services.JC;
using Sage.LANRENO.AccountingServices.Services.JC.Validator;
using Sage.LANRENO.TimeEntryServices.Sage.LANRENO.TimeEntryServices.Infrastructure.Repositories;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// The IsRegistered guard makes this idempotent. The first call adds the mapping, and later
        /// calls return without changing it, so a mapping another path added earlier is kept and
        /// not replaced.
        /// </summary>
        public static void JCCostControlSettingsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCostControlSettingsRepository>())
            {
                return;
            }

            // With ContainerControlledLifetimeManager, the container creates one
            // JCCostControlSettingsRepository on the first resolve and returns that same instance
            // to every later consumer for the container's lifetime, so any state it holds is
            // shared by all of them.
            container.RegisterType<IJCCostControlSettingsRepository, JCCostControlSettingsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Besides direct callers, JCExtraServiceValidator calls this. The guard lets both paths
        /// run without a duplicate registration.
        /// </summary>
        public static void JCJobThinRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCJobThinRepository>())
            {
                return;
            }

            container.RegisterType<IJCJobThinRepository, JCJobThinRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// The method name and the interface it registers, IJCMCategoryThinRepository, differ in
        /// spelling, so search by the interface name when tracing where this mapping comes from.
        /// </summary>
        public static void JCCagegoryThinRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCategoryThinRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCategoryThinRepository, JCMCategoryThinRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the extra validator, then its collaborators. The early return also skips the
        /// six calls below, so if IJCExtraServiceValidator was already registered by another route,
        /// those collaborators are not registered from here and must come from that other route.
        /// </summary>
        public static void JCExtraServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IJCExtraServiceValidator>())
            {
                return;
            }

            // Registering the validator before its dependencies is fine: Unity resolves
            // constructor parameters only when the validator is built, and by then the calls below
            // have added the mappings it needs.
            container.RegisterType<IJCExtraServiceValidator, JCExtraServiceValidator>(new ContainerControlledLifetimeManager());
            MetadataValidator(container);
            // JCMExtraRepository and JCJobThinRepository are guarded methods in this file. If
            // another path registered their interfaces first, these calls leave those mappings
            // untouched.
            JCMExtraRepository(container);
            JCJobThinRepository(container);
            JCMJobForExistenceCheckRepository(container);
            JCMasterService(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Shares MetadataValidator, JCMJobForExistenceCheckRepository, JCMasterService and
        /// CustomDescriptionService with the extra validator. When both validator methods run, the
        /// guarded repository registrations in this file take effect only on their first call.
        /// </summary>
        public static void JCCategoryServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCategoryServiceValidator>())
            {
                return;
            }

            container.RegisterType<IJCCategoryServiceValidator, JCCategoryServiceValidator>(new ContainerControlledLifetimeManager());

            // The category validator pulls in the category repository plus three existence-check
            // registrations, for extras, cost codes and jobs. A change to the validator's
            // constructor needs a matching registration here.
            MetadataValidator(container);
            JCMCategoryRepository(container);
            JCMExtraForExistenceCheckRepository(container);
            JCMCostCodeForExistenceCheckRepository(container);
            JCMJobForExistenceCheckRepository(container);
            JCMasterService(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// For example, after JCCategoryServiceValidator has run on a fresh container, calling this
        /// registers IJCCostCodeServiceValidator, calls MetadataValidator and
        /// CustomDescriptionService a second time, and adds JCMCostCodeRepository, which was not
        /// yet present.
        /// </summary>
        public static void JCCostCodeServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCostCodeServiceValidator>())
            {
                return;
            }

            container.RegisterType<IJCCostCodeServiceValidator, JCCostCodeServiceValidator>(new ContainerControlledLifetimeManager());

            MetadataValidator(container);
            JCMCostCodeRepository(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Commitment data uses three separate interfaces: this one, the commitment-item list and
        /// the commitment list below. Each gets its own singleton, so registering one does not make
        /// the others resolvable.
        /// </summary>
        public static void JCMCommitmentRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCommitmentRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCommitmentRepository, JCMCommitmentRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// An accounts-payable control repository registered alongside the job-cost ones. It
        /// follows the same guard-then-singleton pattern and has no dependency calls.
        /// </summary>
        public static void APMasterControlsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IAPMasterControlsRepository>())
            {
                return;
            }

            container.RegisterType<IAPMasterControlsRepository, APMasterControlsRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCMCommitmentItemForListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCommitmentItemForListRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCommitmentItemForListRepository, JCMCommitmentItemForListRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCMCommitmentForListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCommitmentForListRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCommitmentForListRepository, JCMCommitmentForListRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// This and the other SetupInitialListIndex registrations (jobs, extras, categories) are
        /// independent. None calls another, so each needed one must be invoked by setup code.
        /// </summary>
        public static void JCStandardCostCodeSetupInitialListIndexRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCStandardCostCodeSetupInitialListIndexRepository>())
            {
                return;
            }
            // Here the registration follows the guard with no blank line, which has no effect on
            // behaviour.
            container.RegisterType<IJCStandardCostCodeSetupInitialListIndexRepository, JCStandardCostCodeSetupInitialListIndexRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Standard cost-code list and standard category list each map to their own singleton. The
        /// single-item standard repositories below are separate interfaces that need their own
        /// calls.
        /// </summary>
        public static void JCStandardCostCodeListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCStandardCostCodeListRepository>())
            {
                return;
            }
            container.RegisterType<IJCStandardCostCodeListRepository, JCStandardCostCodeListRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCStandardCategoryListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCStandardCategoryListRepository>())
            {
                return;
            }
            container.RegisterType<IJCStandardCategoryListRepository, JCStandardCategoryListRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCStandardCategoryRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCStandardCategoryRepository>())
            {
                return;
            }
            container.RegisterType<IJCStandardCategoryRepository, JCStandardCategoryRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCStandardCostCodeRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCStandardCostCodeRepository>())
            {
                return;
            }
            container.RegisterType<IJCStandardCostCodeRepository, JCStandardCostCodeRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Job setup list index registration. Like the others, it returns early when the interface
        /// already has a mapping.
        /// </summary>
        public static void JCJobSetupInitialListIndexRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCJobSetupInitialListIndexRepository>())
            {
                return;
            }
            container.RegisterType<IJCJobSetupInitialListIndexRepository, JCJobSetupInitialListIndexRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Job list fields and, further down, job all fields are separate interfaces, so code
        /// resolving one cannot receive the other's instance.
        /// </summary>
        public static void JobListFieldsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJobListFieldsRepository>())
            {
                return;
            }
            container.RegisterType<IJobListFieldsRepository, JobListFieldsRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCCommitmentSettingsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCommitmentSettingsRepository>())
            {
                return;
            }

            container.RegisterType<IJCCommitmentSettingsRepository, JCCommitmentSettingsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// IJCCategoryRepository is a different interface from IJCMCategoryRepository below.
        /// JCCategoryServiceValidator registers only the latter, so this one must be called
        /// separately where it is needed.
        /// </summary>
        public static void JCCategoryRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCategoryRepository>())
            {
                return;
            }

            container.RegisterType<IJCCategoryRepository, JCCategoryRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Called from JCCategoryServiceValidator. Its singleton is shared by that validator and
        /// any other consumer resolving IJCMCategoryRepository.
        /// </summary>
        public static void JCMCategoryRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCategoryRepository>())
            {
                return;
            }
            container.RegisterType<IJCMCategoryRepository, JCMCategoryRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// The PJF category list and the single PJF category repository below are separate mappings
        /// with separate singletons.
        /// </summary>
        public static void JCMCategoryListForPJFRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCategoryListForPJFRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCategoryListForPJFRepository, JCMCategoryListForPJFRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCMCategoryForPJFRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCategoryForPJFRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCategoryForPJFRepository, JCMCategoryForPJFRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Called from JCCategoryServiceValidator, so category validation can look up cost codes
        /// through a lookup-only repository rather than the full cost-code repository.
        /// </summary>
        public static void JCMCostCodeForExistenceCheckRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCostCodeForExistenceCheckRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCostCodeForExistenceCheckRepository, JCMCostCodeForExistenceCheckRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCStandardCategoryThinRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCStandardCategoryThinRepository>())
            {
                return;
            }

            container.RegisterType<IJCStandardCategoryThinRepository, JCStandardCategoryThinRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Called from JCCategoryServiceValidator alongside the cost-code existence check.
        /// Registering it here does not register JCMExtraRepository.
        /// </summary>
        public static void JCMExtraForExistenceCheckRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMExtraForExistenceCheckRepository>())
            {
                return;
            }

            container.RegisterType<IJCMExtraForExistenceCheckRepository, JCMExtraForExistenceCheckRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCMasterRepository(IUnityContainer container)
        {
            // The fully qualified names fix both the interface and the class to the
            // Sage.LANRENO.Accounting namespace, whatever other imported namespaces contain.
            if (container.IsRegistered<Sage.LANRENO.Accounting.IJCMasterRepository>())
            {
                return;
            }

            container.RegisterType<Sage.LANRENO.Accounting.IJCMasterRepository, Sage.LANRENO.Accounting.JCMasterRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Transaction repository registration, with no dependency calls. Its singleton instance is
        /// shared by every consumer of the container.
        /// </summary>
        public static void JCTransactionRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCTransactionRepository>())
            {
                return;
            }

            container.RegisterType<IJCTransactionRepository, JCTransactionRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Called from JCExtraServiceValidator. If this interface was registered earlier by another
        /// path, that earlier mapping is the one the validator receives.
        /// </summary>
        public static void JCMExtraRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMExtraRepository>())
            {
                return;
            }

            container.RegisterType<IJCMExtraRepository, JCMExtraRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Same pattern. The guard keeps the first registration of IJCTGeneralSettingsRepository if
        /// this method runs more than once.
        /// </summary>
        public static void JCTGeneralSettingsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCTGeneralSettingsRepository>())
            {
                return;
            }

            container.RegisterType<IJCTGeneralSettingsRepository, JCTGeneralSettingsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// The PJF extra list repository is its own mapping. The extra list repository further down
        /// is a different interface.
        /// </summary>
        public static void JCMExtraListForPJFRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMExtraListForPJFRepository>())
            {
                return;
            }

            container.RegisterType<IJCMExtraListForPJFRepository, JCMExtraListForPJFRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Called from JCCostCodeServiceValidator. It is the only repository registration that
        /// validator makes in this file.
        /// </summary>
        public static void JCMCostCodeRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCostCodeRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCostCodeRepository, JCMCostCodeRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// PJF cost-code list and single PJF cost-code repositories are registered by two separate
        /// methods and are not pulled in by any validator here.
        /// </summary>
        public static void JCMCostCodeListForPJFRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCostCodeListForPJFRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCostCodeListForPJFRepository, JCMCostCodeListForPJFRepository>(new ContainerControlledLifetimeManager());
        }

        public static void JCMCostCodeForPJFRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCostCodeForPJFRepository>())
            {
                return;
            }

            container.RegisterType<IJCMCostCodeForPJFRepository, JCMCostCodeForPJFRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Registers the all-fields job repository, separate from the list-fields one above.
        /// </summary>
        public static void JobAllFieldsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJobAllFieldsRepository>())
            {
                return;
            }
            container.RegisterType<IJobAllFieldsRepository, JobAllFieldsRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Extra setup list index registration, independent of the extra list repository registered
        /// below.
        /// </summary>
        public static void JCExtraSetupInitialListIndexRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCExtraSetupInitialListIndexRepository>())
            {
                return;
            }
            container.RegisterType<IJCExtraSetupInitialListIndexRepository, JCExtraSetupInitialListIndexRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Job extra repository registration. It is not called by JCExtraServiceValidator, which
        /// registers JCMExtraRepository instead.
        /// </summary>
        public static void JCJobExtraRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCJobExtraRepository>())
            {
                return;
            }
            container.RegisterType<IJCJobExtraRepository, JCJobExtraRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Extra list registration with the usual guard and a single shared instance.
        /// </summary>
        public static void JCExtraListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCExtraListRepository>())
            {
                return;
            }
            container.RegisterType<IJCExtraListRepository, JCExtraListRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Category setup list index registration, independent of the category list registration
        /// that follows.
        /// </summary>
        public static void JCCategorySetupInitialListIndexRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCategorySetupInitialListIndexRepository>())
            {
                return;
            }
            container.RegisterType<IJCCategorySetupInitialListIndexRepository, JCCategorySetupInitialListIndexRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Category list registration. Like every method in this file, a second call returns
        /// without changing the container.
        /// </summary>
        public static void JCCategoryListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCategoryListRepository>())
            {
                return;
            }
            container.RegisterType<IJCCategoryListRepository, JCCategoryListRepository>(new ContainerControlledLifetimeManager());
        }
    }
}
