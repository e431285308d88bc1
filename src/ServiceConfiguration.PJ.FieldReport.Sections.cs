/*
 * Registers the field report section validators, full services and audit logging services of a
 * partial ServiceConfiguration in a Unity container, one static method per service. Each method
 * checks whether its interface is already registered and returns at once if so. Otherwise it maps
 * the interface to one container-wide instance and then calls the registration methods for what
 * that service needs, which in turn do the same. Calls can therefore come in any order and repeat
 * freely, and a caller only needs to invoke the top-level method for the service it wants before
 * resolving it.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Services.PJ.Logging;
using Sage.LANRENO.AccountingServices.Services.PJ.Validator;
using Sage.Logging;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    using Interfaces = Sage.LANRENO.AccountingServices.Interfaces;
    using Services = Sage.LANRENO.AccountingServices.Services;

    /// <summary>
    /// Has been largely updated for DI
    /// </summary>
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// Registers the weather and site conditions validator together with the base validator
        /// dependencies, its repository, the parent field report validator and the parent context
        /// repository.
        /// </summary>
        public static void PJFRWeatherSiteConditionsFullServiceValidator(IUnityContainer container)
        {
            // The guard makes a repeated call a no-op, so the many methods that share a dependency
            // can each call its registration without creating a second mapping.
            if (container.IsRegistered<IPJFRWeatherSiteConditionsFullServiceValidator>()) return;
            // ContainerControlledLifetimeManager gives one shared instance per container, created
            // on first resolve. The mapping is added before the dependency calls below, so any
            // chain that leads back here stops at the guard instead of recursing.
            container.RegisterType<IPJFRWeatherSiteConditionsFullServiceValidator, PJFRWeatherSiteConditionsFullServiceValidator>(new ContainerControlledLifetimeManager());
            // Unity looks up dependencies only when the service is resolved, so these calls just
            // have to finish before the first Resolve, not before the RegisterType above.
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRWeatherSiteConditionsRepository(container);
            PJFRFieldReportFullServiceValidator(container);
            PJFRFieldReportParentContextRepository(container);
        }
        /// <summary>
        /// Same pattern as the weather validator, with the labor repository and the contact
        /// validator added.
        /// </summary>
        public static void PJFRLaborFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRLaborFullServiceValidator>()) return;
            container.RegisterType<IPJFRLaborFullServiceValidator, PJFRLaborFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRLaborRepository(container);
            ABContactServiceValidator(container);
            PJFRFieldReportFullServiceValidator(container);
        }
        /// <summary>
        /// Registers the audit logging service for labor rows. It follows the same shape as every
        /// logging method below: a typed ILoggingService mapping, the metadata dictionary, and a
        /// named audit setup repository.
        /// </summary>
        public static void PJFRLaborLoggingService(IUnityContainer container)
        {
            // The guard checks only the unnamed ILoggingService mapping for this entity type, not
            // the named audit repository registered further down.
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRLaborFull>>()) return;
            // InjectionConstructor makes Unity pick the constructor taking an IMetadataDictionary
            // and an IAuditSetupRepository. The first is resolved by its default registration, and
            // the second by the name given, so each entity's logger receives its own audit setup.
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRLaborFull>, PJFRLaborLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_LABOR")));
            // Registers the unnamed dictionary that the first ResolvedParameter above needs.
            MetadataDictionary(container);
            // The first argument is the registration name and must equal the ResolvedParameter
            // name above. The field report logging services here share the same second argument
            // and LogType.Business; only the name differs per part.
            AuditSetupRepository(container, "PJF_FIELDREPORTS_LABOR", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Visitor version of the labor logging registration; only the entity type and the audit
        /// name differ.
        /// </summary>
        public static void PJFRVisitorLoggingService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRVisitorFull>>()) return;
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRVisitorFull>, PJFRVisitorLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_VISITOR")));
            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_VISITOR", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Material version of the same logging registration.
        /// </summary>
        public static void PJFRMaterialLoggingService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRMaterialFull>>()) return;
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRMaterialFull>, PJFRMaterialLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_MATERIAL")));
            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_MATERIAL", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Payroll time version of the same logging registration.
        /// </summary>
        public static void PJFRPayrollTimeLoggingService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRPayrollTimeFull>>()) return;
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRPayrollTimeFull>, PJFRPayrollTimeLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_PAYROLL_TIME")));
            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_PAYROLL_TIME", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Registers the subcontractor validator. Unlike the other section validators, it also
        /// pulls in the hours-worked list validator.
        /// </summary>
        public static void PJFRSubcontractorFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRSubcontractorFullServiceValidator>()) return;
            container.RegisterType<IPJFRSubcontractorFullServiceValidator, PJFRSubcontractorFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRSubcontractorRepository(container);
            ABContactServiceValidator(container);
            PJFRFieldReportFullServiceValidator(container);
            // Registers the list validator here, so resolving the subcontractor validator works
            // even when the hours-worked services were never set up.
            PJFRFieldReportSubcontractorHrsWorkedListValidator(container);
        }
        /// <summary>
        /// Adds only its own mapping and calls no other registration methods, so whatever its
        /// constructor needs must be registered through other paths.
        /// </summary>
        public static void PJFRFieldReportSubcontractorHrsWorkedListValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRSubcontractorHrsWorkedListValidator>()) return;
            container.RegisterType<IPJFRSubcontractorHrsWorkedListValidator, PJFRSubcontractorHrsWorkedListValidator>(new ContainerControlledLifetimeManager());
        }
        /// <summary>
        /// Registers the validator for individual hours-worked rows and chains up to the
        /// subcontractor validator.
        /// </summary>
        public static void PJFRSubcontractorHrsWorkedFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRSubcontractorHrsWorkedFullServiceValidator>()) return;
            container.RegisterType<IPJFRSubcontractorHrsWorkedFullServiceValidator, PJFRSubcontractorHrsWorkedFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRSubcontractorHrsWorkedRepository(container);
            // Through this call, registering the hours-worked validator alone also brings in the
            // subcontractor validator and the list validator.
            PJFRSubcontractorFullServiceValidator(container);
        }
        /// <summary>
        /// The payroll time validator draws on more services than any other validator here:
        /// employee, pay, job, category, cost code, extra and custom description, besides the base
        /// and parent field report dependencies.
        /// </summary>
        public static void PJFRPayrollTimeFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRPayrollTimeFullServiceValidator>()) return;
            container.RegisterType<IPJFRPayrollTimeFullServiceValidator, PJFRPayrollTimeFullServiceValidator>(new ContainerControlledLifetimeManager());
            // Like every other section validator here, it registers the base validator
            // dependencies first.
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRFieldReportFullServiceValidator(container);
            PJFRPayrollTimeRepository(container);
            PRMEmployeeRepository(container);
            PRPayService(container);
            JCMasterService(container);
            JCCategoryService(container);
            JCJobThinRepository(container);
            JCCostCodeService(container);
            JCExtraService(container);
            CustomDescriptionService(container);
        }
        /// <summary>
        /// Material validator: base dependencies, material repository and parent field report
        /// validator only.
        /// </summary>
        public static void PJFRMaterialFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRMaterialFullServiceValidator>()) return;
            container.RegisterType<IPJFRMaterialFullServiceValidator, PJFRMaterialFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRMaterialRepository(container);
            PJFRFieldReportFullServiceValidator(container);
        }
        /// <summary>
        /// Visitor validator with the same three dependencies as the material one, using the
        /// visitor repository.
        /// </summary>
        public static void PJFRVisitorFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRVisitorFullServiceValidator>()) return;
            container.RegisterType<IPJFRVisitorFullServiceValidator, PJFRVisitorFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRVisitorRepository(container);
            PJFRFieldReportFullServiceValidator(container);
        }
        /// <summary>
        /// Equipment validator, which also pulls in the contact validator and the equipment service
        /// validator.
        /// </summary>
        public static void PJFREquipmentFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFREquipmentFullServiceValidator>()) return;
            container.RegisterType<IPJFREquipmentFullServiceValidator, PJFREquipmentFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJFRRegisterBaseValidatorDependencies(container);
            PJFREquipmentRepository(container);
            PJFRFieldReportFullServiceValidator(container);
            ABContactServiceValidator(container);
            EQEquipmentServiceValidator(container); // required for default rate on insert
        }
        /// <summary>
        /// Equipment version of the audit logging registration.
        /// </summary>
        public static void PJFREquipmentLoggingService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFREquipmentFull>>()) return;
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFREquipmentFull>, PJFREquipmentLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_EQUIPMENT")));
            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_EQUIPMENT", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Logging registration for the parent field report entity itself, under its own audit
        /// name.
        /// </summary>
        public static void PJFRFieldReportLoggingService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRFieldReportFull>>()) return;
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRFieldReportFull>, PJFRFieldReportLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_FIELD_REPORT")));
            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_FIELD_REPORT", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Work activities validator. It uses the JC extra, cost code and category validators,
        /// where the payroll time validator uses the matching services.
        /// </summary>
        public static void PJFRWorkActivitiesFullServiceValidator(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRWorkActivitiesFullServiceValidator>()) return;
            container.RegisterType<IPJFRWorkActivitiesFullServiceValidator, PJFRWorkActivitiesFullServiceValidator>(new ContainerControlledLifetimeManager());
            PJFRRegisterBaseValidatorDependencies(container);
            PJFRWorkActivitiesRepository(container);
            ABContactServiceValidator(container);
            PJFRFieldReportFullServiceValidator(container);
            // These three calls register validators, not the JC services the payroll time
            // validator registers, so both sets can exist in one container side by side.
            JCExtraServiceValidator(container);
            JCCostCodeServiceValidator(container);
            JCCategoryServiceValidator(container);
            PJFRFieldReportParentContextRepository(container);
            CustomDescriptionService(container);
        }
        /// <summary>
        /// Registers the labor full service and everything it uses, ending with its validator and
        /// audit logger.
        /// </summary>
        public static void PJFRLaborFullService(IUnityContainer container)
        {
            // A second call, for example from a caller that sets up several sections, returns here
            // and leaves the first singleton mapping in place.
            if (container.IsRegistered<Interfaces.Service.PJ.IPJFRLaborFullService>()) return;
            container.RegisterType<Interfaces.Service.PJ.IPJFRLaborFullService, Services.PJ.PJFRLaborFullService>(new ContainerControlledLifetimeManager());
            PJFRLaborRepository(container);
            PJContactService(container);
            PJDocumentContactRepository(container);
            PJFRFieldReportParentContextRepository(container);
            PJJobDropdownRepository(container);
            PJKeyFactoryRepository(container);
            PJJCLGroupService(container);
            // PJFRLaborRepository is called both above and again inside this validator
            // registration. Because the guard comes first, the second registration through this
            // path changes nothing.
            PJFRLaborFullServiceValidator(container);
            PJFRLaborLoggingService(container);
        }
        /// <summary>
        /// Payroll time full service. It adds the time entry interface service and the pay
        /// repository to the shared field report dependencies.
        /// </summary>
        public static void PJFRPayrollTimeFullService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.PJ.IPJFRPayrollTimeFullService>()) return;
            container.RegisterType<Interfaces.Service.PJ.IPJFRPayrollTimeFullService, Services.PJ.PJFRPayrollTimeFullService>(new ContainerControlledLifetimeManager());
            PJFRPayrollTimeRepository(container);
            PRMEmployeeRepository(container);
            PJFRFieldReportParentContextRepository(container);
            PJKeyFactoryRepository(container);
            // The payroll time service needs the time entry interface service, which none of the
            // other section services here register.
            PRInterfaceTimeEntryService(container);
            PJFRPayrollTimeFullServiceValidator(container);
            PJFRPayrollTimeLoggingService(container);
            PRSPayRepository(container);
        }
        /// <summary>
        /// Subcontractor full service. It has the longest dependency list here, including the
        /// nested hours-worked full service, formatting, custom descriptions and the contact
        /// repository.
        /// </summary>
        public static void PJFRSubcontractorFullService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.PJ.IPJFRSubcontractorFullService>()) return;
            container.RegisterType<Interfaces.Service.PJ.IPJFRSubcontractorFullService, Services.PJ.PJFRSubcontractorFullService>(new ContainerControlledLifetimeManager());
            PJFRSubcontractorRepository(container);
            PJContactService(container);
            // Trace: this registers the hours-worked service, which registers the hours-worked
            // validator, which in turn calls PJFRSubcontractorFullServiceValidator. The explicit
            // call further down then returns at that method's guard.
            PJFRSubcontractorHrsWorkedFullService(container);
            PJDocumentContactRepository(container);
            PJFRFieldReportParentContextRepository(container);
            PJJobDropdownRepository(container);
            PJKeyFactoryRepository(container);
            FormattingThreadSafeService(container);
            CustomDescriptionService(container);
            ABContactRepository(container);
            PJJCLGroupService(container);
            // Usually already registered at this point through the hours-worked chain above, so
            // this call matters only if that chain changes.
            PJFRSubcontractorFullServiceValidator(container);
            PJFRSubcontractorLoggingService(container);
        }
        /// <summary>
        /// Hours-worked full service: its repository, key factory, validator and logger.
        /// </summary>
        public static void PJFRSubcontractorHrsWorkedFullService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.PJ.IPJFRSubcontractorHrsWorkedFullService>()) return;
            container.RegisterType<Interfaces.Service.PJ.IPJFRSubcontractorHrsWorkedFullService, Services.PJ.PJFRSubcontractorHrsWorkedFullService>(new ContainerControlledLifetimeManager());
            PJFRSubcontractorHrsWorkedRepository(container);
            PJKeyFactoryRepository(container);
            // Also registers the parent subcontractor validator through that validator's own
            // dependency calls.
            PJFRSubcontractorHrsWorkedFullServiceValidator(container);
            PJFRSubcontractorHrsWorkedLoggingService(container);
        }
        /// <summary>
        /// Subcontractor version of the audit logging registration.
        /// </summary>
        public static void PJFRSubcontractorLoggingService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRSubcontractorFull>>()) return;
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRSubcontractorFull>, PJFRSubcontractorLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_SUBCONTRACTOR")));
            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_SUBCONTRACTOR", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Unlike the other loggers here, this one is typed to PJFRSubcontractorHrsWorked rather
        /// than a type ending in Full, so the guard and mapping must keep that exact type argument.
        /// </summary>
        public static void PJFRSubcontractorHrsWorkedLoggingService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRSubcontractorHrsWorked>>()) return;
            container.RegisterType<Interfaces.Service.Common.Logging.ILoggingService<Sage.LANRENO.AccountingCore.Entities.PJFRSubcontractorHrsWorked>, PJFRSubcontractorHrsWorkedLoggingService>(new ContainerControlledLifetimeManager(), new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_SUBCONTRACTOR_HRS_WORKED")));
            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_SUBCONTRACTOR_HRS_WORKED", "FIELDREPORTS.PJF", LogType.Business);
        }
        /// <summary>
        /// Registers the JCL group service along with the contact, group, group member, job JCL id,
        /// job contact list and key factory repositories it uses. The labor, subcontractor and
        /// visitor full services each call this, and the first call sets it up.
        /// </summary>
        public static void PJJCLGroupService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.PJ.IPJJCLGroupService>()) return;
            container.RegisterType<Interfaces.Service.PJ.IPJJCLGroupService, Services.PJ.PJJCLGroupService>(new ContainerControlledLifetimeManager());
            ABContactRepository(container);
            ABGroupRepository(container);
            ABGroupMemberRepository(container);
            PJJobJCLIdRepository(container);
            PJJobContactListRepository(container);
            PJKeyFactoryRepository(container);
        }
        /// <summary>
        /// Visitor full service; it has the same dependency list as the labor service, but with the
        /// visitor repository, validator and logger.
        /// </summary>
        public static void PJFRVisitorFullService(IUnityContainer container)
        {
            if (container.IsRegistered<Interfaces.Service.PJ.IPJFRVisitorFullService>()) return;
            container.RegisterType<Interfaces.Service.PJ.IPJFRVisitorFullService, Services.PJ.PJFRVisitorFullService>(new ContainerControlledLifetimeManager());
            PJFRVisitorRepository(container);
            PJContactService(container);
            PJDocumentContactRepository(container);
            PJFRFieldReportParentContextRepository(container);
            PJJobDropdownRepository(container);
            PJKeyFactoryRepository(container);
            PJJCLGroupService(container);
            // As in the other full services, the validator and logger come last; Unity resolves
            // lazily, so this order only affects readability.
            PJFRVisitorFullServiceValidator(container);
            PJFRVisitorLoggingService(container);
        }
    }
}
