/*
 * Registers repositories, helpers and services with a Unity container, one static method per
 * interface, so each setup path can compose exactly the set it needs. Every method follows one
 * pattern: it returns early when the container already reports a registration for the interface,
 * otherwise it maps the interface to its class with ContainerControlledLifetimeManager. That
 * lifetime keeps one instance per container, created on first resolve, handed to every consumer
 * and disposed with the container, so state held by a registered object is shared by everything
 * that receives it. Because of the guard, a method may be called any number of times and an
 * earlier mapping made through these methods is never replaced.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.PR.Interfaces;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.TimeEntryServices.Services;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// Registers what the field report validators share instead of a base validator of their
        /// own: the custom description service and the metadata validator.
        /// </summary>
        public static void PJFRRegisterBaseValidatorDependencies(IUnityContainer container)
        {
            CustomDescriptionService(container);
            MetadataValidator(container);
        }

        /// <summary>
        /// The type argument AuthorizationHelper names the class, not this method, because C# looks
        /// up only types and namespaces in a type position; PRInterfaceTransactionEQInfoValidator
        /// and PRInterfaceTransactionValidator both take IAuthorizationHelper, so with this
        /// lifetime they hold the same instance.
        /// </summary>
        public static void AuthorizationHelper(IUnityContainer container)
        {
            if (container.IsRegistered<IAuthorizationHelper>()) return;
            container.RegisterType<IAuthorizationHelper, AuthorizationHelper>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// EQMCostCodeLookUpService and PRInterfaceTransactionEQInfoValidator both take this
        /// repository and therefore share its single instance.
        /// </summary>
        public static void EQMCostCodeMemoRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IEQMCostCodeMemoRepository>()) return;
            container.RegisterType<IEQMCostCodeMemoRepository, EQMCostCodeMemoRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Covers IEQMEquipmentRepository for PRInterfaceTransactionEQInfoValidator;
        /// EQPayrollLookupService takes the separate IEQEquipmentRepository, which this method does
        /// not map.
        /// </summary>
        public static void EQMEquipmentRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IEQMEquipmentRepository>()) return;
            container.RegisterType<IEQMEquipmentRepository, EQMEquipmentRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// The meeting minutes, item and attendee repositories each have their own method and none
        /// calls another, so a caller needing all three must call all three.
        /// </summary>
        public static void PJDMeetingMinutesRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDMeetingMinutesRepository>()) return;
            container.RegisterType<IPJDMeetingMinutesRepository, PJDMeetingMinutesRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PJDMeetingMinutesItemRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDMeetingMinutesItemRepository>()) return;
            container.RegisterType<IPJDMeetingMinutesItemRepository, PJDMeetingMinutesItemRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PJDMeetingMinutesAttendeeRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDMeetingMinutesAttendeeRepository>()) return;
            container.RegisterType<IPJDMeetingMinutesAttendeeRepository, PJDMeetingMinutesAttendeeRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PJDSubmittalRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJDSubmittalRepository>()) return;
            container.RegisterType<IPJDSubmittalRepository, PJDSubmittalRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PJFRHeaderJobRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJFRHeaderJobRepository>()) return;
            container.RegisterType<IPJFRHeaderJobRepository, PJFRHeaderJobRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PJMProcessingControlsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJMProcessingControlsRepository>()) return;
            container.RegisterType<IPJMProcessingControlsRepository, PJMProcessingControlsRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PJMasterSettingsRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPJMasterSettingsRepository>()) return;
            container.RegisterType<IPJMasterSettingsRepository, PJMasterSettingsRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PJTransmittalCustomFieldsService(IUnityContainer container)
        {
            if (container.IsRegistered<IPJTransmittalCustomFieldsService>()) return;
            container.RegisterType<IPJTransmittalCustomFieldsService, PJTransmittalCustomFieldsService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// The guard tests IPRTimeEntryService rather than the class this method is named after, so
        /// any earlier IPRTimeEntryService mapping, even to another class, keeps
        /// PRInterfaceTimeEntryService from being registered.
        /// </summary>
        public static void PRInterfaceTimeEntryService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRTimeEntryService>()) return;
            container.RegisterType<IPRTimeEntryService, PRInterfaceTimeEntryService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// As with AuthorizationHelper, the type argument PRPayService resolves to the class in
        /// TimeEntryServices.Services even though it shares this method's name.
        /// </summary>
        public static void PRPayService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRPayService>()) return;
            container.RegisterType<IPRPayService, PRPayService>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// PRInterfaceTransactionPayGroupCheckPrefillService takes this helper together with
        /// IPRSPayGroupRepository, so both this method and PRSPayGroupRepository must have run
        /// before that prefill service can be resolved.
        /// </summary>
        public static void PRTransactionCheckOrderHelper(IUnityContainer container)
        {
            if (container.IsRegistered<IPRTransactionCheckOrderHelper>()) return;
            container.RegisterType<IPRTransactionCheckOrderHelper, PRTransactionCheckOrderHelper>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Fourteen prefill services plus the date and employee validators take
        /// IPRMEmployeeRepository, so under this lifetime all sixteen receive one instance and any
        /// state it keeps is visible to every one of them.
        /// </summary>
        public static void PRMEmployeeRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRMEmployeeRepository>()) return;
            container.RegisterType<IPRMEmployeeRepository, PRMEmployeeRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// PRInterfaceTransactionRatePrefillService needs this together with the pay rate, pay rate
        /// setting and pay repositories; if any of the four is unmapped, resolving that service,
        /// and with it the aggregate prefill service, fails.
        /// </summary>
        public static void PRMEmployeePayRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRMEmployeePayRepository>()) return;
            container.RegisterType<IPRMEmployeePayRepository, PRMEmployeePayRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Shared by the certified class prefill service and the certified class validator.
        /// </summary>
        public static void PRSCertifiedClassRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSCertifiedClassRepository>()) return;
            container.RegisterType<IPRSCertifiedClassRepository, PRSCertifiedClassRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Taken by PRInterfaceTransactionWCCodePrefillService alongside job and employee
        /// repositories.
        /// </summary>
        public static void PRSCostCodeWCRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSCostCodeWCRepository>()) return;
            container.RegisterType<IPRSCostCodeWCRepository, PRSCostCodeWCRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Shared by the department prefill service and the department validator.
        /// </summary>
        public static void PRSDepartmentRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSDepartmentRepository>()) return;
            container.RegisterType<IPRSDepartmentRepository, PRSDepartmentRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// PRInterfaceTransactionUnionLocalPrefillService takes this with the union local and
        /// employee repositories.
        /// </summary>
        public static void PRSJobLocalRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSJobLocalRepository>()) return;
            container.RegisterType<IPRSJobLocalRepository, PRSJobLocalRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Taken by PRInterfaceTransactionDateValidator and
        /// PRInterfaceTransactionPayGroupCheckPrefillService.
        /// </summary>
        public static void PRSPayGroupRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSPayGroupRepository>()) return;
            container.RegisterType<IPRSPayGroupRepository, PRSPayGroupRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PRSPayRateRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSPayRateRepository>()) return;
            container.RegisterType<IPRSPayRateRepository, PRSPayRateRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PRSPayRateSettingRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSPayRateSettingRepository>()) return;
            container.RegisterType<IPRSPayRateSettingRepository, PRSPayRateSettingRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// One instance serves the pay ID validator, the pay type prefill service and the rate
        /// prefill service.
        /// </summary>
        public static void PRSPayRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSPayRepository>()) return;
            container.RegisterType<IPRSPayRepository, PRSPayRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// PRInterfaceTransactionUnionInfoValidator takes the union, union class and union local
        /// repositories, so this method and the next two must all run before it can be resolved.
        /// </summary>
        public static void PRSUnionRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSUnionRepository>()) return;
            container.RegisterType<IPRSUnionRepository, PRSUnionRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PRSUnionClassRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSUnionClassRepository>()) return;
            container.RegisterType<IPRSUnionClassRepository, PRSUnionClassRepository>(new ContainerControlledLifetimeManager());
        }

        public static void PRSUnionLocalRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRSUnionLocalRepository>()) return;
            container.RegisterType<IPRSUnionLocalRepository, PRSUnionLocalRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Shared by the local prefill service and the local validator.
        /// </summary>
        public static void PRXLocalTaxGroupRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRXLocalTaxGroupRepository>()) return;
            container.RegisterType<IPRXLocalTaxGroupRepository, PRXLocalTaxGroupRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Shared by the state prefill service, the state validator and the WC state prefill
        /// service.
        /// </summary>
        public static void PRXStateTaxGroupRepository(IUnityContainer container)
        {
            if (container.IsRegistered<IPRXStateTaxGroupRepository>()) return;
            container.RegisterType<IPRXStateTaxGroupRepository, PRXStateTaxGroupRepository>(new ContainerControlledLifetimeManager());
        }
    }
}
