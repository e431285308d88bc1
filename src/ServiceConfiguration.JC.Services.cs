/*
 * Registers the job-cost master-file services (categories, cost codes, extras, jobs, standard
 * codes, commitments) and the time-entry grid look-up services in a Unity container, each with one
 * shared instance per container. Each method first returns if its own interface already has a
 * default registration. Otherwise it registers that service and then calls the registration
 * methods for the repositories, mappers, validators and services it depends on. Because the guard
 * comes first and the service is registered before its dependencies, the methods can call one
 * another repeatedly and in chains without registering anything twice. Several of them resolve
 * IPervasiveConnect while registering, so it must already be in the container.
 */
using System.Globalization;
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Exceptions;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.MetaData;
using Sage.LANRENO.AccountingCore.Interfaces.ReportInterfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingCore.Repositories;
using Sage.LANRENO.AccountingCore.Report;
using Sage.LANRENO.AccountingServices;
using Sage.LANRENO.AccountingServices.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Services;
using Sage.LANRENO.AccountingServices.Interfaces.Validators.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Validators.JC;
using Sage.LANRENO.AccountingServices.JC.Category;
using Sage.LANRENO.AccountingServices.JC.Common;
using Sage.LANRENO.AccountingServices.JC.CostCode;
using Sage.LANRENO.AccountingServices.JC.CostCode.Notifications;
using Sage.LANRENO.AccountingServices.JC.Extra;
using Sage.LANRENO.AccountingServices.JC.Extra.Notifications;
using Sage.LANRENO.AccountingServices.JC.StandardCategory;
using Sage.LANRENO.AccountingServices.JC.StandardCostCode;
using Sage.LANRENO.AccountingServices.Mapper;
using Sage.LANRENO.AccountingServices.MetaData;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;
using Sage.LANRENO.AccountingServices.Notifications;
using Sage.LANRENO.AccountingServices.Services;
using Sage.LANRENO.AccountingServices.Services.Common;
using Sage.LANRENO.AccountingServices.Services.JC;
using Sage.LANRENO.AccountingServices.Services.JC.Validator;
using Sage.LANRENO.AccountingServices.Services.Validators.JC;
using Sage.LANRENO.AcctgInfrastructure.Mappings;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.AcctgInfrastructure.Repositories.TimeEntryGridLookUp.Category;
using Sage.LANRENO.AcctgInfrastructure.Repositories.TimeEntryGridLookUp.CostCode;
using Sage.LANRENO.AcctgInfrastructure.Repositories.TimeEntryGridLookUp.Extra;
using Sage.LANRENO.Accounting;
using Sage.LANRENO.JE;
using Sage.LANRENO.LicenseAdmin.Core.Common;
using Sage.LANRENO.Mobile.RolesProviderService;
using Sage.LANRENO.TimeEntryServices.Interfaces.Services;
using Sage.LANRENO.TimeEntryServices.Interfaces.Validators;
using Sage.LANRENO.TimeEntryServices.Repositories;
using Sage.LANRENO.TimeEntryServices.Services;
using Sage.LANRENO.TimeEntryServices.Validators;
using Sage.Formatting;
using Sage.LS1.LoggingInterfaces;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// Register Time Entry Extra Look Up Services
        /// </summary>
        /// <param name="container"></param>
        public static void JCMExtrasLookUpService(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMExtrasLookUpService>())
            {
                // IsRegistered checks only the default, unnamed registration of the interface.
                // Once that exists, the whole method is skipped, including the dependency calls
                // below.
                return;
            }

            // register service provider
            container.RegisterType<IJCMExtrasLookUpService, JCMExtrasLookUpService>(new ContainerControlledLifetimeManager());

            // Unity builds JCMExtrasLookUpService only when it is first resolved, so these
            // dependency registrations can follow the service registration. They must all be in
            // place before anything resolves the look-up service, or resolution fails.
            JCMExtrasLookUpDataMapper(container);
            JCMExtraRepository(container);
            JCMExtrasLookUpServiceValidator(container);
        }

        /// <summary>
        /// Register Time Entry JCM Job Look Up Services
        /// </summary>
        /// <param name="container"></param>
        public static void JCMJobLookUpService(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMJobLookUpService>())
            {
                // Returning here keeps the existing registration. Registering again with a new
                // ContainerControlledLifetimeManager would replace the mapping, and later resolves
                // could then get a different instance.
                return;
            }

            // register service provider
            container.RegisterType<IJCMJobLookUpService, JCMJobLookUpService>(new ContainerControlledLifetimeManager());

            // The job look-up gets only a mapper and a repository. Unlike the extras, cost-code
            // and category look-ups, no look-up validator is registered for it.
            JCMJobLookUpDataMapper(container);
            JCMJobRepository(container);
        }

        /// <summary>
        /// Register Time Entry JCM Cost Code Look Up Services
        /// </summary>
        /// <param name="container"></param>
        public static void JCMCostCodeLookUpService(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMCostCodeLookUpService>())
            {
                return;
            }

            // register service provider
            container.RegisterType<IJCMCostCodeLookUpService, JCMCostCodeLookUpService>(new ContainerControlledLifetimeManager());

            JCMCostCodeLookUpDataMapper(container);
            JCMCostCodeRepository(container);
            JCMCostCodeLookUpServiceValidator(container);
        }

        /// <summary>
        /// Register Time Entry JCM Categories Look Up Services
        /// </summary>
        /// <param name="container">Container</param>
        public static void JCMCategoriesLookUpService(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMCategoriesLookUpService>())
            {
                return;
            }

            // register service provider
            container.RegisterType<IJCMCategoriesLookUpService, JCMCategoriesLookUpService>(new ContainerControlledLifetimeManager());

            // The categories validator registered after this call also pulls in the job, extra and
            // cost-code repositories. Together with the category repository, this one method makes
            // four JCM repositories available to the look-up.
            JCMCategoryLookUpDataMapper(container);
            JCMCategoryRepository(container);
            JCMCategoriesLookUpServiceValidator(container);
        }

        /// <summary>
        /// Registers Category Service and dependencies.
        /// </summary>
        /// <param name="container"></param>
        public static void CategoryService(IUnityContainer container)
        {
            // When ExtraService runs, it reaches this method through CostCodeService. This guard
            // then stops a second registration if the category service was already set up.
            if (container.IsRegistered<ICategoryService>())
            {
                return;
            }

            // The connection is resolved before anything is registered. If IPervasiveConnect is
            // missing, Unity throws here and ICategoryService stays unregistered, so a later call
            // can try again.
            var pervCon = container.Resolve<IPervasiveConnect>();

            // The qualified name selects the CategoryService class in
            // AccountingServices.JC.Category as the implementation.
            container.RegisterType<ICategoryService, AccountingServices.JC.Category.CategoryService>(new ContainerControlledLifetimeManager());

            JCJobCategoryRepository(container);
            JCCategoryListRepository(container);
            JCCategorySetupInitialListIndexRepository(container);
            // Adds a custom-fields repository under the name "23". 23.ToString with the invariant
            // culture always gives "23", whatever the current culture is. The data folder and the
            // MASTER.JCM file number are read once here and stored as fixed constructor values.
            // This line calls RegisterType directly instead of the CustomFieldsRepository helper,
            // and it has no guard of its own; it runs once only because of the ICategoryService
            // check above.
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(23.ToString(CultureInfo.InvariantCulture), new ContainerControlledLifetimeManager(), new InjectionConstructor(23, pervCon.dataFolder, pervCon.GetFileNum("MASTER.JCM")));
            CustomDescriptionService(container);

            // Sets up auditing for the category master under the table name "JCM_MASTER_CATEGORY"
            // in MASTER.JCM.
            AuditSetupService(container, "JCM_MASTER_CATEGORY", "MASTER.JCM");
        }

        /// <summary>
        /// Registers CostCode Service and dependencies.
        /// </summary>
        /// <param name="container"></param>
        public static void CostCodeService(IUnityContainer container)
        {
            if (container.IsRegistered<ICostCodeService>())
            {
                return;
            }
            // This is resolved before ICostCodeService is registered, so a missing
            // IPervasiveConnect makes the method throw and leaves the service unregistered.
            var pervCon = container.Resolve<IPervasiveConnect>();
            #region register service provider
            container.RegisterType<ICostCodeService, CostCodeService>(
                new ContainerControlledLifetimeManager());
            #endregion

            JCJobCostCodeRepository(container);
            JCCostCodeListRepository(container);
            // Number 22 goes to the cost-code custom-fields repository. The extra path uses 21,
            // the job path 20 and the category path 23, so each master record type gets its own
            // number.
            CustomFieldsRepository(container, 22, pervCon.GetFileNum("MASTER.JCM"));
            JCCostCodeSetupInitialListIndexRepository(container);
            FormattingService(container);

            // These calls chain further. StandardCostCodeService itself calls
            // JCGroupCostCodeService, so the later JCGroupCostCodeService call in this method
            // returns at its guard.
            StandardCostCodeService(container);
            JCMasterService(container);
            StandardCategoryService(container);
            JCGroupCostCodeService(container);
            AuditSetupService(container, "JCM_MASTER_COST_CODE", "MASTER.JCM");
            CustomDescriptionService(container);
            // CategoryService runs last and resolves IPervasiveConnect again for its own
            // custom-fields registration, numbered 23.
            CategoryService(container);
        }

        /// <summary>
        /// Registers Extra Service and dependencies.
        /// </summary>
        /// <param name="container"></param>
        public static void ExtraService(IUnityContainer container)
        {
            // ExtraService covers the most ground. Through CostCodeService it also registers the
            // standard cost code, standard category, JC master, group cost code and category
            // services.
            if (container.IsRegistered<IExtraService>())
            {
                return;
            }
            
            // Resolving IPervasiveConnect here requires it to be registered earlier; the file
            // number of MASTER.JCM is looked up below.
            var pervCon = container.Resolve<IPervasiveConnect>();
            #region register service provider
            container.RegisterType<IExtraService, ExtraService>(new ContainerControlledLifetimeManager());
            #endregion

            JCExtraListRepository(container);
            JCJobExtraRepository(container);
            JCExtraSetupInitialListIndexRepository(container);

            JobAllFieldsRepository(container);
            // The extras custom-fields repository takes number 21 and the MASTER.JCM file number
            // looked up through the connection resolved above.
            CustomFieldsRepository(container, 21, pervCon.GetFileNum("MASTER.JCM"));
            CustomDescriptionService(container);
            AuditSetupService(container, "JCM_MASTER_EXTRA", "MASTER.JCM");
            // CostCodeService is called last. If it was registered earlier, its guard returns, and
            // only the extra-specific registrations above take effect.
            CostCodeService(container);
        }

        /// <summary>
        /// Registers the JC Can Delete Compliance and its dependencies.
        /// </summary>
        /// <param name="container"></param>
        public static void JCCanDeleteCompliance(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCanDeleteCompliance>())
            {
                return;
            }

            // The compliance check needs only the JC master repository to be registered here.
            // JCJobService passes it into the job service's constructor.
            container.RegisterType<IJCCanDeleteCompliance, JCCanDeleteCompliance>(new ContainerControlledLifetimeManager());
            JCMasterRepository(container);
        }

        /// <summary>
        /// Registers the Job Cost Code Service and its dependencies
        /// </summary>
        /// <param name="container"></param>
        public static void JCCostCodeService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCostCodeService>())
            {
                return;
            }

            // JCCostCodeService is separate from CostCodeService. It uses the JCM cost-code
            // repositories and its own validator, and it registers the standard, job and master
            // repositories directly rather than through their services.
            container.RegisterType<IJCCostCodeService, JCCostCodeService>(new ContainerControlledLifetimeManager());
            
            JCMCostCodeRepository(container);
            JCMCostCodeListForPJFRepository(container);
            JCMJobForExistenceCheckRepository(container);
            JCMExtraForExistenceCheckRepository(container);
            JCCostCodeServiceValidator(container);
            JCMasterRepository(container);
            JCStandardCostCodeRepository(container);
            JCStandardCategoryRepository(container);
            JCJobCostCodeRepository(container);
            JCJobCategoryRepository(container);
            JCJobExtraRepository(container);
            CustomDescriptionsRepository(container);
        }

        /// <summary>
        /// Registers the JCMCostCode Validator and its dependencies
        /// </summary>
        /// <param name="container"></param>
        public static void JCMCostCodeValidator(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCValidator<JCMCostCode, JCMCostCodeKey>>())
            {
                return;
            }

            // The InjectionConstructor makes Unity use the JCValidator constructor that takes a
            // metadata validator, a JCM cost-code repository and a custom description service, in
            // that order. The same generic class is registered for categories with the category
            // repository, so the entity and key type arguments decide which closed validator a
            // caller gets.
            container.RegisterType<IJCValidator<JCMCostCode, JCMCostCodeKey>, JCValidator<JCMCostCode, JCMCostCodeKey>>(
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    new ResolvedParameter<IMetadataValidator>(),
                    new ResolvedParameter<IJCMCostCodeRepository>(),
                    new ResolvedParameter<ICustomDescriptionService>()
                    ));

            // These calls register what the three resolved parameters need. They can come after
            // RegisterType because nothing is built until the validator is first resolved.
            MetadataValidator(container);
            JCMCostCodeRepository(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Registers the JCMCategory Validator and its dependencies
        /// </summary>
        /// <param name="container"></param>
        public static void JCMCategoryValidator(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCValidator<JCMCategory, JCMCategoryKey>>())
            {
                return;
            }

            // Same pattern as the cost-code validator, except the second constructor argument is
            // the JCM category repository.
            container.RegisterType<IJCValidator<JCMCategory, JCMCategoryKey>, JCValidator<JCMCategory, JCMCategoryKey>>(
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    new ResolvedParameter<IMetadataValidator>(),
                    new ResolvedParameter<IJCMCategoryRepository>(),
                    new ResolvedParameter<ICustomDescriptionService>()
                    ));

            MetadataValidator(container);
            JCMCategoryRepository(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Registers the JC Category Service and its dependencies
        /// </summary>
        /// <param name="container"></param>
        public static void JCCategoryService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCategoryService>())
            {
                return;
            }

            container.RegisterType<IJCCategoryService, JCCategoryService>(new ContainerControlledLifetimeManager());

            // Like JCCostCodeService, the category service registers the master repository
            // directly. JCExtraService reaches it through JCMasterService instead, which calls the
            // same JCMasterRepository registration.
            JCMCategoryRepository(container);
            JCMCategoryListForPJFRepository(container);
            JCCostControlSettingsRepository(container);
            JCStandardCategoryRepository(container);
            JCMasterRepository(container);

            // The category service validator is registered last. Since Unity resolves lazily, its
            // position in the list does not matter for building the service.
            JCCategoryServiceValidator(container);
        }

        /// <summary>
        /// Registers the JC Extra Service and its dependencies
        /// </summary>
        /// <param name="container"></param>
        public static void JCExtraService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCExtraService>())
            {
                return;
            }

            container.RegisterType<IJCExtraService, JCExtraService>(new ContainerControlledLifetimeManager());

            JCMExtraRepository(container);
            JCMExtraListForPJFRepository(container);
            JobAllFieldsRepository(container);
            // Registers IJCMasterService and, through it, JCMasterRepository. No separate
            // JCMasterRepository call is needed here.
            JCMasterService(container);
            JCMJobForExistenceCheckRepository(container);
            JCExtraServiceValidator(container);
            CustomDescriptionService(container);
        }

        /// <summary>
        /// Registers the JC Group Cost Code service and the formatting service it requires
        /// </summary>
        /// <param name="container"></param>
        public static void JCGroupCostCodeService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCGroupCostCodeService>())
            {
                return;
            }

            container.RegisterType<IJCGroupCostCodeService, JCGroupCostCodeService>(new ContainerControlledLifetimeManager());
                // The group cost code service registers only the formatting service as a
                // dependency.
                FormattingService(container);
        }

        /// <summary>
        /// Registers the JC Master service and it's repository
        /// </summary>
        /// <param name="container"></param>
        public static void JCMasterService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMasterService>())
            {
                return;
            }

            container.RegisterType<IJCMasterService, JCMasterService>(new ContainerControlledLifetimeManager());
            // JCCanDeleteCompliance, JCCostCodeService, JCCategoryService and JCJobService call
            // JCMasterRepository themselves instead of going through this method.
            JCMasterRepository(container);
        }

        /// <summary>
        /// Registers the JC Commitment Settings service and it's repository
        /// </summary>
        /// <param name="container"></param>
        public static void JCCommitmentSettingsService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCommitmentSettingsService>())
            {
                return;
            }

            container.RegisterType<IJCCommitmentSettingsService, JCCommitmentSettingsService>(new ContainerControlledLifetimeManager());
            JCCommitmentSettingsRepository(container);
        }

        /// <summary>
        /// Registers the JC Commitment List service it's repository, and other repositories required
        /// </summary>
        /// <param name="container"></param>
        public static void JCCommitmentListService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCommitmentsListService>())
            {
                return;
            }

            // The interface is IJCCommitmentsListService and the implementation is
            // JCCommitmentListService. The job list-fields repository is registered next to the
            // commitment list repository.
            container.RegisterType<IJCCommitmentsListService, JCCommitmentListService>(new ContainerControlledLifetimeManager());

            JCMCommitmentForListRepository(container);
            JobListFieldsRepository(container);
        }

        /// <summary>
        /// Registers the JC Commitment service it's repository, and other repositories required
        /// </summary>
        /// <param name="container"></param>
        public static void JCCommitmentService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCCommitmentService>())
            {
                return;
            }

            container.RegisterType<IJCCommitmentService, JCCommitmentService>(new ContainerControlledLifetimeManager());

            // Registers the commitment repository and the commitment-item list repository; no
            // mapper or key factory is added on this path.
            JCMCommitmentRepository(container);
            JCMCommitmentItemForListRepository(container);

        }

        /// <summary>
        /// Registers the JCM Commitment item service and its repository
        /// </summary>
        /// <param name="container"></param>
        public static void JCMCommitmentItemService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCMCommitmentItemService>())
            {
                return;
            }

            container.RegisterType<IJCMCommitmentItemService, JCMCommitmentItemService>(new ContainerControlledLifetimeManager());
            // The repository registration gets null as its second argument. The mapper and the key
            // factory repository are registered next.
            JCMCommitmentItemRepository(container, null);
            JCMCommitmentItemMapper(container);
            PJKeyFactoryRepository(container);
        }

        /// <summary>
        /// Registers the JCM Commitment item mapper
        /// </summary>
        /// <param name="container"></param>
        public static void JCMCommitmentItemMapper(IUnityContainer container)
        {
            // Because of this guard, repeated calls keep the first mapper registration in place.
            if (container.IsRegistered<IJCMCommitmentItemMapper>())
            {
                return;
            }
            container.RegisterType<IJCMCommitmentItemMapper, JCMCommitmentItemMapper>(new ContainerControlledLifetimeManager());
        }


        /// <summary>
        /// Registers JC Job Service and its dependencies.
        /// </summary>
        /// <param name="container"></param>
        public static void JCJobService(IUnityContainer container)
        {
            if (container.IsRegistered<IJCJobService>())
            {
                return;
            }
            // The job service needs the connection only for the MASTER.JCM file number passed to
            // the custom-fields repository below.
            var pervCon = container.Resolve<IPervasiveConnect>();
            #region register service provider
            // The explicit constructor ties each parameter to one registration. These include the
            // custom-fields repository named "20", the audit setup service named "JCM_MASTER_JOB",
            // and a bool named "usingJobRLS". The named lookups succeed only if registrations
            // under exactly those names exist when the job service is first resolved.
            container.RegisterType<IJCJobService, AccountingServices.JC.Job.JCJobService>(
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    new ResolvedParameter<IJobListFieldsRepository>(),
                    new ResolvedParameter<IJCMasterRepository>(),
                    new ResolvedParameter<IJobAllFieldsRepository>(),
                    new ResolvedParameter<ICustomFieldsRepository>(20.ToString(CultureInfo.InvariantCulture)),
                    new ResolvedParameter<IJCJobSetupInitialListIndexRepository>(),
                    new ResolvedParameter<IFormattingService>(),
                    new ResolvedParameter<IAuditSetupService>("JCM_MASTER_JOB"),
                    new ResolvedParameter<IJCCanDeleteCompliance>(),
                    new ResolvedParameter<bool>("usingJobRLS")
                    ));
            #endregion

            // These calls register what the constructor parameters above resolve.
            // CustomFieldsRepository with 20 and AuditSetupService with "JCM_MASTER_JOB" use the
            // same number and name that the constructor asks for.
            JobListFieldsRepository(container);
            JCMasterRepository(container);
            JobAllFieldsRepository(container);
            CustomFieldsRepository(container, 20, pervCon.GetFileNum("MASTER.JCM"));
            JCJobSetupInitialListIndexRepository(container);
            FormattingService(container);
            AuditSetupService(container, "JCM_MASTER_JOB", "MASTER.JCM");
            JCCanDeleteCompliance(container);
            // Security setup is registered last, after the compliance check that the constructor
            // also receives.
            SecuritySetup(container);
        }

        /// <summary>
        /// Registers the JC Standard Category Service and dependencies
        /// Also registers underlying dependencies
        /// </summary>
        /// <param name="container"></param>
        public static void StandardCategoryService(IUnityContainer container)
        {
            if (container.IsRegistered<IStandardCategoryService>())
            {
                return;
            }

            container.RegisterType<IStandardCategoryService, StandardCategoryService>(new ContainerControlledLifetimeManager());
            #region Repository
            JCStandardCategoryRepository(container);
            JCStandardCategoryListRepository(container);
            JCStandardCostCodeRepository(container);
            // This registration has no guard of its own. It runs once per container only because
            // the method returns early once IStandardCategoryService is registered.
            container.RegisterType<IJCStandardCategorySetupInitialListIndexRepository, JCStandardCategorySetupInitialListIndexRepository>(new ContainerControlledLifetimeManager());
            #endregion
            AuditSetupService(container, "JCM_MASTER_STANDARD_CATEGORY", "MASTER.JCM");
        }

        /// <summary>
        /// Registers the JC Standard Cost Code Service and dependencies
        /// Also registers underlying dependencies
        /// </summary>
        /// <param name="container"></param>
        public static void StandardCostCodeService(IUnityContainer container)
        {
            if (container.IsRegistered<IStandardCostCodeService>())
            {
                return;
            }
        
            #region register service provider
            container.RegisterType<IStandardCostCodeService, StandardCostCodeService>(new ContainerControlledLifetimeManager());
            #endregion

            #region Repository
            // The standard cost code service also registers the standard category repository and
            // the custom description service alongside its own repositories.
            JCStandardCostCodeRepository(container);
            JCStandardCostCodeListRepository(container);
            JCStandardCostCodeSetupInitialListIndexRepository(container);
            JCStandardCategoryRepository(container);
            CustomDescriptionService(container);
            AuditSetupService(container, "JCM_MASTER_STANDARD_COST_CODE", "MASTER.JCM");
            #endregion

            // The group cost code service is registered last. When CostCodeService then calls
            // JCGroupCostCodeService itself, that call returns at the guard.
            JCGroupCostCodeService(container);
        }

        #region Time Entry Grid Look Up private ServiceConfiguration
        private static void JCMExtrasLookUpServiceValidator(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMExtrasLookUpServiceValidator>())
            {
                return;
            }

            // The extras look-up validator is guarded separately from the look-up service, so its
            // dependency registrations below run only the first time.
            container.RegisterType<IJCMExtrasLookUpServiceValidator, JCMExtrasLookUpServiceValidator>(new ContainerControlledLifetimeManager());

            // These give the extras look-up validator cost-control settings and the job
            // repository. The extras look-up service therefore registers these as well.
            JCCostControlSettingsRepository(container);
            JCMJobRepository(container);
        }

        private static void JCMCostCodeLookUpServiceValidator(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMCostCodeLookUpServiceValidator>())
            {
                return;
            }

            // The cost-code look-up validator needs the job and extra repositories, on top of the
            // cost-code repository the look-up service registers.
            container.RegisterType<IJCMCostCodeLookUpServiceValidator, JCMCostCodeLookUpServiceValidator>(new ContainerControlledLifetimeManager());

            JCMJobRepository(container);
            JCMExtraRepository(container);
        }

        private static void JCMCategoriesLookUpServiceValidator(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMCategoriesLookUpServiceValidator>())
            {
                return;
            }

            container.RegisterType<IJCMCategoriesLookUpServiceValidator, JCMCategoriesLookUpServiceValidator>(new ContainerControlledLifetimeManager());

            // The categories validator needs every repository above the category level, namely
            // job, extra and cost code.
            JCMJobRepository(container);
            JCMExtraRepository(container);
            JCMCostCodeRepository(container);
        }

        /// <summary>
        /// Registers JC Master Job Repo
        /// </summary>
        /// <param name="container"></param>
        public static void JCMJobForExistenceCheckRepository(IUnityContainer container)
        {
            // Avoid Duplicate Register
            if (container.IsRegistered<IJCMJobForExistenceCheckRepository>())
            {
                // JCCostCodeService and JCExtraService both call this method. The guard keeps the
                // first registration, so both services share one repository instance.
                return;
            }

            // register repository provider
            container.RegisterType<IJCMJobForExistenceCheckRepository, JCMJobForExistenceCheckRepository>(new ContainerControlledLifetimeManager());
        }
        #endregion
    }
}
