/*
 * Registers field-report and project document services with a Unity container. Each public static
 * method maps one interface to its implementation, then calls the registration methods for what
 * that implementation uses. Every method shown first asks the container whether its interface is
 * already registered and returns if so. That lets the methods call each other in any order and any
 * number of times, with only the first call doing work. The main registration in each method uses
 * ContainerControlledLifetimeManager, giving one instance per container, and the logging methods
 * add an explicit constructor that takes a named audit setup repository.
 */
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Enums.PJ;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess.DocumentContacts;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ.BusinessProcess.DocumentContacts;
using Sage.LANRENO.AccountingServices.Services.PJ.Logging;
using Sage.LANRENO.AccountingServices.Services.PJ.Validator;
using Sage.Logging;
using System;

namespace Sage.LANRENO.AccountingServiceConfiguration {

    public partial class ServiceConfiguration {
        #region PJFRExtraFullService

        /// <summary>
        /// Registers the PJFRExtraFull service as a singleton, then its repositories, contact and
        /// group services, validator and logging service. The interface is registered before the
        /// dependency calls, so a chain of calls that leads back here stops at the guard instead of
        /// recursing. Unity builds the service only when it is resolved, so the dependency calls
        /// can follow the service registration, but all of them must have run before the first
        /// Resolve.
        /// </summary>
        public static void PJFRExtraFullService(IUnityContainer container) {
            // IsRegistered looks only at the interface, so if IPJFRExtraFullService was registered
            // elsewhere first, none of the dependency calls below run from here.
            if (container.IsRegistered<IPJFRExtraFullService>()) {
                return;
            }

            container
                .RegisterType<IPJFRExtraFullService, PJFRExtraFullService>(new ContainerControlledLifetimeManager());

            PJFRExtraRepository(container);
            PJDocumentContactRepository(container);
            PJContactService(container);
            PJFRFieldReportParentContextRepository(container);
            PJJobDropdownRepository(container);
            PJKeyFactoryRepository(container);
            PJFRExtraFullServiceValidator(container);
            PJJCLGroupService(container);
            PJFRExtraLoggingService(container);
        }

        #endregion PJFRExtraFullService

        #region PJFRExtraLoggingService

        /// <summary>
        /// Registers the audit logging service for PJFRExtraFull entities. The InjectionConstructor
        /// tells Unity which constructor to use and what to pass: the default IMetadataDictionary
        /// registration, and the IAuditSetupRepository registered under the name
        /// PJF_FIELDREPORTS_EXTRA. That same string is the first argument to AuditSetupRepository
        /// below, so changing one without the other breaks the pairing.
        /// </summary>
        public static void PJFRExtraLoggingService(IUnityContainer container) {
            if (container.IsRegistered<ILoggingService<PJFRExtraFull>>()) {
                return;
            }

            container
                .RegisterType<ILoggingService<PJFRExtraFull>, PJFRExtraLoggingService>(
                    new ContainerControlledLifetimeManager(),
                    new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_EXTRA"))
                );

            MetadataDictionary(container);
            // FIELDREPORTS.PJF and LogType.PJ are the same in every logging registration in this
            // file; only the name and entity type differ from one to the next.
            AuditSetupRepository(container, "PJF_FIELDREPORTS_EXTRA", "FIELDREPORTS.PJF", LogType.PJ);
        }

        #endregion PJFRExtraLoggingService

        #region PJFRJournalEntryFullService

        /// <summary>
        /// Same pattern as PJFRExtraFullService with a smaller set: the journal entry repository,
        /// the parent context and key factory repositories, its validator and its logging service.
        /// The validator call goes on to call PJFRFieldReportFullServiceValidator, so registering
        /// this service also registers the field report validator and the dependencies that method
        /// pulls in.
        /// </summary>
        public static void PJFRJournalEntryFullService(IUnityContainer container) {
            if (container.IsRegistered<IPJFRJournalEntryFullService>()) {
                return;
            }

            container
                .RegisterType<IPJFRJournalEntryFullService, PJFRJournalEntryFullService>(new ContainerControlledLifetimeManager());

            PJFRJournalEntryRepository(container);
            PJFRFieldReportParentContextRepository(container);
            PJKeyFactoryRepository(container);
            PJFRJournalEntryFullServiceValidator(container);
            PJFRJournalEntryLoggingService(container);
        }

        #endregion PJFRJournalEntryFullService

        #region PJFRWeatherSiteConditionsFullService

        /// <summary>
        /// Registers the weather and site conditions full service. The parent context repository
        /// comes first here but after the feature repository in the other full services. The order
        /// has no effect, because Unity only builds objects on Resolve.
        /// </summary>
        public static void PJFRWeatherSiteConditionsFullService(IUnityContainer container) {
            if (container.IsRegistered<IPJFRWeatherSiteConditionsFullService>()) {
                return;
            }

            container
                .RegisterType<IPJFRWeatherSiteConditionsFullService, PJFRWeatherSiteConditionsFullService>(new ContainerControlledLifetimeManager());

            PJFRFieldReportParentContextRepository(container);
            PJFRWeatherSiteConditionsRepository(container);
            PJKeyFactoryRepository(container);
            PJFRWeatherSiteConditionsFullServiceValidator(container);
            PJFRWeatherSiteConditionsLoggingService(container);
        }

        #endregion PJFRWeatherSiteConditionsFullService

        #region PJFRWeatherSiteConditionsLoggingService

        /// <summary>
        /// Matches PJFRExtraLoggingService except for the entity type, the implementation and the
        /// audit name PJF_FIELDREPORTS_FR_WEATHER_SITE_CONDITIONS. That name appears both in the
        /// ResolvedParameter and in the AuditSetupRepository call, and the two must stay identical.
        /// </summary>
        public static void PJFRWeatherSiteConditionsLoggingService(IUnityContainer container) {
            if (container.IsRegistered<ILoggingService<PJFRWeatherSiteConditionsFull>>()) {
                return;
            }

            container
                .RegisterType<ILoggingService<PJFRWeatherSiteConditionsFull>, PJFRWeatherSiteConditionsLoggingService>(
                    new ContainerControlledLifetimeManager(),
                    new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_FR_WEATHER_SITE_CONDITIONS"))
                );

            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_FR_WEATHER_SITE_CONDITIONS", "FIELDREPORTS.PJF", LogType.PJ);
        }

        #endregion PJFRWeatherSiteConditionsLoggingService

        #region PJFREventLoggingService

        /// <summary>
        /// Logging registration for PJFREventFull entities, keyed by the audit name
        /// PJF_FIELDREPORTS_EVENT in both places, with the same constructor wiring as the other
        /// logging methods.
        /// </summary>
        public static void PJFREventLoggingService(IUnityContainer container) {
            if (container.IsRegistered<ILoggingService<PJFREventFull>>()) {
                return;
            }

            container
                .RegisterType<ILoggingService<PJFREventFull>, PJFREventLoggingService>(
                    new ContainerControlledLifetimeManager(),
                    new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_EVENT"))
                );

            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_EVENT", "FIELDREPORTS.PJF", LogType.PJ);
        }

        #endregion PJFREventLoggingService

        #region PJFRWorkActivitiesLoggingService

        /// <summary>
        /// Logging registration for PJFRWorkActivitiesFull entities. The audit name
        /// PJF_FIELDREPORTS_WORK_ACTIVITIES is repeated in the constructor parameter and in the
        /// AuditSetupRepository call.
        /// </summary>
        public static void PJFRWorkActivitiesLoggingService(IUnityContainer container) {
            if (container.IsRegistered<ILoggingService<PJFRWorkActivitiesFull>>()) {
                return;
            }

            container
                .RegisterType<ILoggingService<PJFRWorkActivitiesFull>, PJFRWorkActivitiesLoggingService>(
                    new ContainerControlledLifetimeManager(),
                    new InjectionConstructor(new ResolvedParameter<IMetadataDictionary>(), new ResolvedParameter<IAuditSetupRepository>("PJF_FIELDREPORTS_WORK_ACTIVITIES"))
                );

            MetadataDictionary(container);
            AuditSetupRepository(container, "PJF_FIELDREPORTS_WORK_ACTIVITIES", "FIELDREPORTS.PJF", LogType.PJ);
        }

        #endregion PJFRWorkActivitiesLoggingService

        #region PJFRFieldReportFullService

        /// <summary>
        /// Registers the top-level field report service. It has the largest set of dependency calls
        /// in this file: contact, percent-complete and production-units, work activities
        /// transaction, group and task security services, its own validator and the payroll time
        /// validator, and several repositories. The guard on IPJFRFieldReportFullService is checked
        /// before any of them run.
        /// </summary>
        public static void PJFRFieldReportFullService(IUnityContainer container) {
            if (container.IsRegistered<IPJFRFieldReportFullService>()) {
                return;
            }

            container
                .RegisterType<IPJFRFieldReportFullService, PJFRFieldReportFullService>(new ContainerControlledLifetimeManager());

            PJContactService(container);
            JCPercentCompleteAndProductionUnitsInPlaceService(container);
            PJFRWorkActivitiesTransactionService(container);
            PJFRPayrollTimeFullServiceValidator(container);
            PJJCLGroupService(container);
            TaskSecurityService(container);
            PJFRFieldReportFullServiceValidator(container);
            PJDocumentContactRepository(container);
            PJFRFieldReportRepository(container);
            PJFRHeaderJobRepository(container);
            PJKeyFactoryRepository(container);
            PJFRWorkActivitiesRepository(container);
            PJFRFieldReportParentContextRepository(container);
        }

        #endregion PJFRFieldReportFullService

        #region PJFRFieldReportFullServiceValidator

        /// <summary>
        /// Registers the field report validator. The journal entry, event and extra validators each
        /// call this method after their own setup, so because of this guard it registers once
        /// however many of them run. PJFRRegisterBaseValidatorDependencies comes first here, as in
        /// every FullServiceValidator method shown.
        /// </summary>
        public static void PJFRFieldReportFullServiceValidator(IUnityContainer container) {
            if (container.IsRegistered<IPJFRFieldReportFullServiceValidator>()) {
                return;
            }

            container.RegisterType<IPJFRFieldReportFullServiceValidator, PJFRFieldReportFullServiceValidator>(new ContainerControlledLifetimeManager());

            PJFRRegisterBaseValidatorDependencies(container);
            PJFRFieldReportRepository(container);
            PJJobRepository(container);
            JCMJobRepository(container);
            ABContactServiceValidator(container);
            PJFRPayrollTimeRepository(container);
            RolesProviderService(container);
        }

        #endregion PJFRFieldReportFullServiceValidator

        #region PJJobServiceValidator

        /// <summary>
        /// Registers the job validator, whose only dependency call is the job repository.
        /// </summary>
        public static void PJJobServiceValidator(IUnityContainer container) {
            if (container.IsRegistered<IPJJobServiceValidator>()) {
                return;
            }

            container.RegisterType<IPJJobServiceValidator, PJJobServiceValidator>(new ContainerControlledLifetimeManager());

            PJJobRepository(container);
        }

        #endregion PJJobServiceValidator

        #region PJDocumentContactService

        /// <summary>
        /// Regiters the PJDocumentContactService, the private repositories it needs, and the corresponding PJDocumentTypeHelpers that it uses.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="type">The PJDocumentType. If another module will use this service, a type should be added to this list.</param>
        /// <exception cref="System.NotImplementedException"></exception>
        public static void PJDocumentContactService(IUnityContainer container, PJDocumentType type) {
            // The guard checks only IPJDocumentContactService, so the type argument counts only on
            // the first call. A later call with a different PJDocumentType returns here and
            // registers neither that type's repository nor its helper.
            if (container.IsRegistered<IPJDocumentContactService>()) {
                return;
            }

            container.RegisterType<IPJDocumentContactService, PJDocumentContactService>(new ContainerControlledLifetimeManager());

            // These two repositories are registered whatever the document type is, before the
            // switch chooses the type-specific pair.
            PJDocumentContactRepository(container);
            ABContactRepository(container);

            // Each case registers one repository and the matching IDocumentTypeHelper. For
            // example, PJDocumentType.FieldReportExtra registers PJFRExtraRepository and
            // ExtraDocumentTypeHelper. ChangeOrderDetail maps to the commitment change order
            // repository and helper, and ChangeOrderTransaction maps to the commitment change
            // order detail pair.
            switch (type) {
                case PJDocumentType.RFI:
                    PJRFIRepository(container);
                    // The helper is registered with no name and no lifetime manager. That makes it
                    // the default IDocumentTypeHelper mapping, and Unity creates a new instance on
                    // each resolve. Since the guard lets only one case run per container, a
                    // container holds a single helper mapping from this method.
                    container.RegisterType<IDocumentTypeHelper, RFIDocumentTypeHelper>();
                    break;

                case PJDocumentType.Submittals:
                    PJDSubmittalRepository(container);
                    container.RegisterType<IDocumentTypeHelper, SubmittalsDocumentTypeHelper>();
                    break;

                case PJDocumentType.Transmittals:
                    PJTransmittalRepository(container);
                    container.RegisterType<IDocumentTypeHelper, TransmittalsDocumentTypeHelper>();
                    break;

                case PJDocumentType.MeetingMinutes:
                    PJDMeetingMinutesRepository(container);
                    container.RegisterType<IDocumentTypeHelper, MeetingMinutesDocumentTypeHelper>();
                    break;

                case PJDocumentType.MeetingMinutesItems:
                    PJDMeetingMinutesItemRepository(container);
                    container.RegisterType<IDocumentTypeHelper, MeetingMinutesItemDocumentTypeHelper>();
                    break;

                case PJDocumentType.MeetingMinutesAttendee:
                    PJDMeetingMinutesAttendeeRepository(container);
                    container.RegisterType<IDocumentTypeHelper, MeetingMinutesAttendeeDocumentTypeHelper>();
                    break;

                case PJDocumentType.DrawingLog:
                    PJDrawingRepository(container);
                    container.RegisterType<IDocumentTypeHelper, DrawingLogDocumentTypeHelper>();
                    break;

                case PJDocumentType.Correspondence:
                    PJCorrespondenceRepository(container);
                    container.RegisterType<IDocumentTypeHelper, CorrespondenceDocumentTypeHelper>();
                    break;

                case PJDocumentType.ChangeRequest:
                    PJChangeRequestRepository(container);
                    container.RegisterType<IDocumentTypeHelper, ChangeRequestDocumentTypeHelper>();
                    break;

                case PJDocumentType.ChangeRequestDetail:
                    PJChangeRequestDetailRepository(container);
                    container.RegisterType<IDocumentTypeHelper, ChangeRequestDetailDocumentTypeHelper>();
                    break;

                case PJDocumentType.ChangeOrder:
                    PJChangeOrderRepository(container);
                    container.RegisterType<IDocumentTypeHelper, ChangeOrderDocumentTypeHelper>();
                    break;

                case PJDocumentType.ChangeOrderDetail:
                    PJDCommitmentChangeOrderRepository(container);
                    container.RegisterType<IDocumentTypeHelper, CommitmentChangeOrderDocumentTypeHelper>();
                    break;

                case PJDocumentType.ChangeOrderTransaction:
                    PJCommitmentChangeOrderDetailRepository(container);
                    container.RegisterType<IDocumentTypeHelper, CommitmentChangeOrderDetailDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReport:
                    PJFRFieldReportRepository(container);
                    container.RegisterType<IDocumentTypeHelper, FieldReportDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportEquipment:
                    PJFREquipmentRepository(container);
                    container.RegisterType<IDocumentTypeHelper, EquipmentDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportEvent:
                    PJFREventRepository(container);
                    container.RegisterType<IDocumentTypeHelper, EventDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportExtra:
                    PJFRExtraRepository(container);
                    container.RegisterType<IDocumentTypeHelper, ExtraDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportLabor:
                    PJFRLaborRepository(container);
                    container.RegisterType<IDocumentTypeHelper, LaborDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportMaterial:
                    PJFRMaterialRepository(container);
                    container.RegisterType<IDocumentTypeHelper, MaterialDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportSubcontractor:
                    PJFRSubcontractorRepository(container);
                    container.RegisterType<IDocumentTypeHelper, SubcontractorDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportVisitor:
                    PJFRVisitorRepository(container);
                    container.RegisterType<IDocumentTypeHelper, VisitorDocumentTypeHelper>();
                    break;

                case PJDocumentType.FieldReportWorkActivities:
                    PJFRWorkActivitiesRepository(container);
                    container.RegisterType<IDocumentTypeHelper, WorkActivitiesDocumentTypeHelper>();
                    break;

                // Any PJDocumentType without a case throws here. The service and the two shared
                // repositories registered above stay in the container, so a second call with a
                // listed type returns at the guard and registers no helper.
                default:
                    throw new NotImplementedException();
            }
        }

        #endregion PJDocumentContactService

        #region PJFRJournalEntryFullServiceValidator

        /// <summary>
        /// Registers the journal entry validator, then the base validator dependencies, the journal
        /// entry repository and the field report validator. Its field report dependencies come
        /// through that nested call rather than being listed here.
        /// </summary>
        public static void PJFRJournalEntryFullServiceValidator(IUnityContainer container) {
            if (container.IsRegistered<IPJFRJournalEntryFullServiceValidator>()) {
                return;
            }

            container.RegisterType<IPJFRJournalEntryFullServiceValidator, PJFRJournalEntryFullServiceValidator>(new ContainerControlledLifetimeManager());

            PJFRRegisterBaseValidatorDependencies(container);
            PJFRJournalEntryRepository(container);
            PJFRFieldReportFullServiceValidator(container);
        }

        #endregion PJFRJournalEntryFullServiceValidator

        #region PJFREventFullServiceValidator

        /// <summary>
        /// Adds contact and equipment validators to the common validator setup, plus the event
        /// repository. The closing call to PJFRFieldReportFullServiceValidator does nothing if
        /// another validator or service already made it.
        /// </summary>
        public static void PJFREventFullServiceValidator(IUnityContainer container) {
            if (container.IsRegistered<IPJFREventFullServiceValidator>()) {
                return;
            }

            container.RegisterType<IPJFREventFullServiceValidator, PJFREventFullServiceValidator>(new ContainerControlledLifetimeManager());

            PJFRRegisterBaseValidatorDependencies(container);
            ABContactServiceValidator(container);
            EQEquipmentServiceValidator(container);
            PJFREventRepository(container);
            PJFRFieldReportFullServiceValidator(container);
        }

        #endregion PJFREventFullServiceValidator

        #region PJFRFieldReportMasterServiceValidator

        /// <summary>
        /// Unlike the FullServiceValidator methods, this one does not call
        /// PJFRRegisterBaseValidatorDependencies. Instead it registers the custom description
        /// service and the metadata validator, along with the field report and parent context
        /// repositories and the roles provider.
        /// </summary>
        public static void PJFRFieldReportMasterServiceValidator(IUnityContainer container) {
            if (container.IsRegistered<IPJFRFieldReportMasterServiceValidator>()) {
                return;
            }

            container.RegisterType<IPJFRFieldReportMasterServiceValidator, PJFRFieldReportMasterServiceValidator>(new ContainerControlledLifetimeManager());

            CustomDescriptionService(container);
            MetadataValidator(container);
            PJFRFieldReportRepository(container);
            RolesProviderService(container);
            PJFRFieldReportParentContextRepository(container);
        }

        #endregion PJFRFieldReportMasterServiceValidator

        #region PJFRExtraFullServiceValidator

        /// <summary>
        /// Called from PJFRExtraFullService, which has already requested PJFRExtraRepository before
        /// this, so that repository method is reached twice on that path. ABContactServiceValidator
        /// is also reached twice here: once inside PJFRFieldReportFullServiceValidator, unless that
        /// method returns at its guard, and once directly afterwards.
        /// </summary>
        public static void PJFRExtraFullServiceValidator(IUnityContainer container) {
            if (container.IsRegistered<IPJFRExtraFullServiceValidator>()) {
                return;
            }

            container.RegisterType<IPJFRExtraFullServiceValidator, PJFRExtraFullServiceValidator>(new ContainerControlledLifetimeManager());

            PJFRRegisterBaseValidatorDependencies(container);
            PJFRExtraRepository(container);
            PJFRFieldReportFullServiceValidator(container);
            ABContactServiceValidator(container);
        }

        #endregion PJFRExtraFullServiceValidator
    }
}
