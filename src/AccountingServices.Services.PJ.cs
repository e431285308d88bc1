/*
 * Declares the PJ service classes. Each one receives its collaborators through its constructor and
 * keeps them in private readonly fields, so the references cannot be swapped after construction.
 * Data moves one way: the caller builds the repositories, validators, loggers and lower-level
 * services first, then hands them in. Several services take interfaces that other classes here
 * implement. For example, the field-report master service takes the section services, and the RFI
 * services take the next-number and sectioned-number services, so an implementation has to exist
 * before the service that consumes it can be built. No constructor checks its arguments, so a null
 * is stored as given and is not rejected here.
 */
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Enums.PJ;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.BusinessProcess.DocumentContacts;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.MetaData;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ;
using Sage.LANRENO.AccountingServices.PR.Interfaces;
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.LANRENO.Mobile.RolesProviderService;
using Sage.LANRENO.SetupInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.LANRENO.AccountingServices.Services.PJ
{
    /// <summary>
    /// Holds nineteen collaborators, the largest set in this namespace. They cover the change
    /// request header, detail and total repositories, the RFI and change order repositories, the
    /// three DCR repositories, the add-on and commitment CO detail repositories, and the key
    /// factory. It also holds contact, job, next-number and custom-description services, a
    /// transaction factory and a roles provider. IPJJobFullService, IPJContactService and
    /// IPJRFINextNumberService are implemented by classes in this file, so instances of those can
    /// be passed here.
    /// </summary>
    public class PJChangeRequestFullService : IPJChangeRequestFullService
    {
        /// <summary>
        /// The same repository type is also held by the contact, document-contact, field-report
        /// section, RFI and transmittal services, so several services can be given one shared
        /// instance.
        /// </summary>
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        /// <summary>
        /// IPJKeyFactoryRepository is taken by twenty-one of the thirty-three classes here, which
        /// makes it the most widely shared dependency in the namespace.
        /// </summary>
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJChangeRequestTotalRepository m_PJChangeRequestTotalRepository;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJRFINextNumberService m_PJRFINextNumberService;
        private readonly IPJRFIRepository m_PJRFIRepository;
        private readonly IPJChangeOrderRepository m_PJChangeOrderRepository;
        private readonly IPJDCRHeaderRepository m_PJDCRHeaderRepository;
        private readonly IPJDCRDetailTabRepository m_PJDCRDetailTabRepository;
        /// <summary>
        /// This validator type is also the optional first validator of PJChangeRequestNotesService,
        /// so the full and notes services can be handed the same validator instance.
        /// </summary>
        private readonly IPJChangeRequestFullServiceValidator m_PJChangeRequestFullServiceValidator;
        private readonly IPJDCRChangeRequestTabRepository m_PJDCRChangeRequestTabRepository;
        private readonly IPJJobFullService m_PJJobFullService;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly IPJDAddOnRepository m_PJDAddOnRepository;
        private readonly IPJCommitmentCoDetailRepository m_PJCommitmentCoDetailRepository;
        private readonly IRolesProviderService m_RolesProviderService;

        /// <summary>
        /// Copies each argument into the field with the matching name, one assignment per
        /// dependency, in parameter order. Every parameter has a different interface type, so a
        /// call that swaps two arguments typed as those interfaces fails to compile instead of
        /// wiring the wrong object. A null argument is stored unchanged because nothing here tests
        /// for it.
        /// </summary>
        public PJChangeRequestFullService(IPJDocumentContactRepository pjDocumentContactRepository, IPJChangeRequestRepository pjChangeRequestRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJChangeRequestTotalRepository pjChangeRequestTotalRepository, IPJContactService pjContactService, IPJRFINextNumberService pjrfiNextNumberService, IPJRFIRepository pjrfiRepository, IPJChangeOrderRepository pjChangeOrderRepository, IPJDCRHeaderRepository pjdcrHeaderRepository, IPJDCRDetailTabRepository pjdcrDetailTabRepository, IPJChangeRequestFullServiceValidator pjChangeRequestFullServiceValidator, IPJDCRChangeRequestTabRepository pjdcrChangeRequestTabRepository, IPJJobFullService pjJobFullService, ICustomDescriptionService customDescriptionService, IPervasiveTransactionFactory pervasiveTransactionFactory, IPJDAddOnRepository pjdAddOnRepository, IPJCommitmentCoDetailRepository pjCommitmentCoDetailRepository, IRolesProviderService rolesProviderService)
        {
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJChangeRequestTotalRepository = pjChangeRequestTotalRepository;
            m_PJContactService = pjContactService;
            m_PJRFINextNumberService = pjrfiNextNumberService;
            m_PJRFIRepository = pjrfiRepository;
            m_PJChangeOrderRepository = pjChangeOrderRepository;
            m_PJDCRHeaderRepository = pjdcrHeaderRepository;
            m_PJDCRDetailTabRepository = pjdcrDetailTabRepository;
            m_PJChangeRequestFullServiceValidator = pjChangeRequestFullServiceValidator;
            m_PJDCRChangeRequestTabRepository = pjdcrChangeRequestTabRepository;
            m_PJJobFullService = pjJobFullService;
            m_CustomDescriptionService = customDescriptionService;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_PJDAddOnRepository = pjdAddOnRepository;
            m_PJCommitmentCoDetailRepository = pjCommitmentCoDetailRepository;
            m_RolesProviderService = rolesProviderService;
        }
    }

    /// <summary>
    /// Keeps a change request repository, a custom description service and two validators. It has
    /// two constructors that fill different subsets of these fields, so which validators an
    /// instance holds depends on the overload the caller picked.
    /// </summary>
    public class PJChangeRequestNotesService : IPJChangeRequestNotesService
    {
        /// <summary>
        /// Assigned by both constructors, so every instance holds whatever repository was passed
        /// in, including null if null was given.
        /// </summary>
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        /// <summary>
        /// Assigned only by the four-argument constructor. After the two-argument constructor it
        /// keeps the default null value, and the readonly modifier stops anything outside a
        /// constructor from setting it later.
        /// </summary>
        private readonly IPJChangeRequestFullServiceValidator m_PJChangeRequestFullServiceValidator;
        /// <summary>
        /// Like the field above, this is filled only by the longer overload and stays null when the
        /// two-argument overload is used.
        /// </summary>
        private readonly IPJChangeRequestNotesServiceValidator m_PJChangeRequestNotesServiceValidator;

        /// <summary>
        /// Sets the repository and the description service and leaves both validator fields
        /// unassigned. For example, new PJChangeRequestNotesService(repo, desc) produces an
        /// instance whose two validator fields are null for its whole lifetime.
        /// </summary>
        public PJChangeRequestNotesService(IPJChangeRequestRepository pjChangeRequestRepository, ICustomDescriptionService customDescriptionService)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_CustomDescriptionService = customDescriptionService;
        }

        /// <summary>
        /// Sets all four fields, with the two validators taking the middle positions. The
        /// repository and description service land in the same fields as with the shorter overload,
        /// so the two overloads differ only in whether the validators are present.
        /// </summary>
        public PJChangeRequestNotesService(IPJChangeRequestRepository pjChangeRequestRepository, IPJChangeRequestFullServiceValidator pjChangeRequestFullServiceValidator, IPJChangeRequestNotesServiceValidator pjChangeRequestNotesServiceValidator, ICustomDescriptionService customDescriptionService)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJChangeRequestFullServiceValidator = pjChangeRequestFullServiceValidator;
            m_PJChangeRequestNotesServiceValidator = pjChangeRequestNotesServiceValidator;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Pairs the PJ document contact repository with the address-book contact repository.
    /// IPJContactService is taken by thirteen classes in this file, including the change request,
    /// field-report section, RFI and transmittal services, so one instance of this class can serve
    /// all of them.
    /// </summary>
    public class PJContactService : IPJContactService
    {
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IABContactRepository m_ABContactRepository;

        /// <summary>
        /// Stores both repositories without checks. The two parameters have different interface
        /// types, so reversed arguments are caught at compile time.
        /// </summary>
        public PJContactService(IPJDocumentContactRepository pjDocumentContactRepository, IABContactRepository abContactRepository)
        {
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_ABContactRepository = abContactRepository;
        }
    }

    /// <summary>
    /// Holds the add-on repository together with the change request header, detail and total
    /// repositories, a JC master service, a DCR grid line service, the key factory, a transaction
    /// factory and its own validator. It shares its three change request repository types with
    /// PJChangeRequestFullService, and both classes also take IPJDAddOnRepository.
    /// </summary>
    public class PJDAddOnService : IPJDAddOnService
    {
        private readonly IPJDAddOnRepository m_PJDAddOnRepository;
        private readonly IJCMasterService m_JCMasterService;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly IPJDAddOnServiceValidator m_PJDAddOnServiceValidator;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;
        private readonly IPJChangeRequestTotalRepository m_PJChangeRequestTotalRepository;
        private readonly IPJDCRGridLineService m_PJDCRGridLineService;

        /// <summary>
        /// Assigns the nine arguments to their fields in declaration order. Nothing is derived or
        /// defaulted, so each field holds exactly the object the caller supplied.
        /// </summary>
        public PJDAddOnService(IPJDAddOnRepository pjdAddOnRepository, IJCMasterService jcMasterService, IPJKeyFactoryRepository pjKeyFactoryRepository, IPervasiveTransactionFactory pervasiveTransactionFactory, IPJDAddOnServiceValidator pjdAddOnServiceValidator, IPJChangeRequestRepository pjChangeRequestRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository, IPJChangeRequestTotalRepository pjChangeRequestTotalRepository, IPJDCRGridLineService pjdcrGridLineService)
        {
            m_PJDAddOnRepository = pjdAddOnRepository;
            m_JCMasterService = jcMasterService;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_PJDAddOnServiceValidator = pjdAddOnServiceValidator;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
            m_PJChangeRequestTotalRepository = pjChangeRequestTotalRepository;
            m_PJDCRGridLineService = pjdcrGridLineService;
        }
    }

    /// <summary>
    /// Combines the change order repository, a mapper, a validator, the job and change request
    /// repositories and the key factory with two lower services. IPJDocumentContactService and
    /// IPJDChangeOrderNextNumberService are both implemented further down in this file, so those
    /// instances have to be built before this service.
    /// </summary>
    public class PJDChangeOrderFullService : IPJDChangeOrderFullService
    {
        private readonly IPJChangeOrderRepository m_PJChangeOrderRepository;
        private readonly IPJDChangeOrderMapper m_PJDChangeOrderMapper;
        private readonly IPJDChangeOrderFullServiceValidator m_PJDChangeOrderFullServiceValidator;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJDocumentContactService m_PJDocumentContactService;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJDChangeOrderNextNumberService m_PJDChangeOrderNextNumberService;

        /// <summary>
        /// Stores each of the eight collaborators in its field with no null tests. A missing
        /// collaborator shows up only when code that reads the field runs, not at construction.
        /// </summary>
        public PJDChangeOrderFullService(IPJChangeOrderRepository pjChangeOrderRepository, IPJDChangeOrderMapper pjdChangeOrderMapper, IPJDChangeOrderFullServiceValidator pjdChangeOrderFullServiceValidator, IPJJobRepository pjJobRepository, IPJChangeRequestRepository pjChangeRequestRepository, IPJDocumentContactService pjDocumentContactService, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJDChangeOrderNextNumberService pjdChangeOrderNextNumberService)
        {
            m_PJChangeOrderRepository = pjChangeOrderRepository;
            m_PJDChangeOrderMapper = pjdChangeOrderMapper;
            m_PJDChangeOrderFullServiceValidator = pjdChangeOrderFullServiceValidator;
            m_PJJobRepository = pjJobRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJDocumentContactService = pjDocumentContactService;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJDChangeOrderNextNumberService = pjdChangeOrderNextNumberService;
        }
    }

    /// <summary>
    /// Depends on nothing but the change order repository. It is the narrowest of the next-number
    /// services here: the RFI counterpart also takes job, description and sectioned-number
    /// collaborators.
    /// </summary>
    public class PJDChangeOrderNextNumberService : IPJDChangeOrderNextNumberService
    {
        private readonly IPJChangeOrderRepository m_PJChangeOrderRepository;

        /// <summary>
        /// Keeps the single repository reference. An instance can be built as soon as a change
        /// order repository exists, so it can be one of the first objects created for
        /// PJDChangeOrderFullService.
        /// </summary>
        public PJDChangeOrderNextNumberService(IPJChangeOrderRepository pjChangeOrderRepository)
        {
            m_PJChangeOrderRepository = pjChangeOrderRepository;
        }
    }

    /// <summary>
    /// Holds the same two contact repositories as PJContactService plus an IDocumentTypeHelper. The
    /// helper is the only dependency that separates the two contact services' constructors.
    /// </summary>
    public class PJDocumentContactService : IPJDocumentContactService
    {
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IABContactRepository m_ABContactRepository;
        private readonly IDocumentTypeHelper m_DocumentTypeHelper;

        /// <summary>
        /// Copies the three arguments into their fields. Because the helper is a required
        /// parameter, this class cannot be constructed with only the two repositories that
        /// PJContactService accepts.
        /// </summary>
        public PJDocumentContactService(IPJDocumentContactRepository pjDocumentContactRepository, IABContactRepository abContactRepository, IDocumentTypeHelper documentTypeHelper)
        {
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_ABContactRepository = abContactRepository;
            m_DocumentTypeHelper = documentTypeHelper;
        }
    }

    /// <summary>
    /// Follows the shape shared by the equipment, labor, material and visitor section services, and
    /// by the event and extra services with their arguments in a different order. That shape is an
    /// item repository, the contact service, the document contact repository, the parent-context
    /// repository, the job dropdown repository, the key factory, the JCL group service, a validator
    /// and a logger.
    /// </summary>
    public class PJFREquipmentFullService : IPJFREquipmentFullService
    {
        private readonly IPJFREquipmentRepository m_PJFREquipmentRepository;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJJCLGroupService m_PJJCLGroupService;
        private readonly IPJFREquipmentFullServiceValidator m_PJFREquipmentFullServiceValidator;
        /// <summary>
        /// The logger is closed over PJFREquipmentFull, so an ILoggingService built for another
        /// entity type cannot be passed in without a compile error.
        /// </summary>
        private readonly ILoggingService<PJFREquipmentFull> m_LoggingService;

        /// <summary>
        /// Assigns nine dependencies in the same order as the fields are declared. Only the first
        /// parameter and the validator and logger types are specific to equipment; the other six
        /// are the same interfaces the sibling section services take.
        /// </summary>
        public PJFREquipmentFullService(IPJFREquipmentRepository pjfrEquipmentRepository, IPJContactService pjContactService, IPJDocumentContactRepository pjDocumentContactRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJJobDropdownRepository pjJobDropdownRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJJCLGroupService pjjclGroupService, IPJFREquipmentFullServiceValidator pjfrEquipmentFullServiceValidator, ILoggingService<PJFREquipmentFull> loggingService)
        {
            m_PJFREquipmentRepository = pjfrEquipmentRepository;
            m_PJContactService = pjContactService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJJCLGroupService = pjjclGroupService;
            m_PJFREquipmentFullServiceValidator = pjfrEquipmentFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Holds the same nine kinds of collaborator as the equipment service, with an event
    /// repository, an event validator and a logger typed on PJFREventFull. Its parameters start
    /// with the contact service and document contact repository instead of the item repository.
    /// </summary>
    public class PJFREventFullService : IPJFREventFullService
    {
        private readonly IPJContactService m_PJContactService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJFREventRepository m_PJFREventRepository;
        private readonly IPJFREventFullServiceValidator m_PJFREventFullServiceValidator;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly ILoggingService<PJFREventFull> m_LoggingService;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJJCLGroupService m_PJJCLGroupService;

        /// <summary>
        /// Takes its arguments in a different order from the equipment and extra constructors. The
        /// field order here matches this parameter order, so the assignments follow the parameter
        /// list one by one.
        /// </summary>
        public PJFREventFullService(IPJContactService pjContactService, IPJDocumentContactRepository pjDocumentContactRepository, IPJFREventRepository pjfrEventRepository, IPJFREventFullServiceValidator pjfrEventFullServiceValidator, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, ILoggingService<PJFREventFull> loggingService, IPJJobDropdownRepository pjJobDropdownRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJJCLGroupService pjjclGroupService)
        {
            m_PJContactService = pjContactService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJFREventRepository = pjfrEventRepository;
            m_PJFREventFullServiceValidator = pjfrEventFullServiceValidator;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_LoggingService = loggingService;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJJCLGroupService = pjjclGroupService;
        }
    }

    /// <summary>
    /// Uses the standard section dependency set for extra items, with an extra-item repository,
    /// validator and a logger closed over PJFRExtraFull.
    /// </summary>
    public class PJFRExtraFullService : IPJFRExtraFullService
    {
        private readonly IPJFRExtraRepository m_PJFRExtraRepository;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJFRExtraFullServiceValidator m_PJFRExtraFullServiceValidator;
        private readonly IPJJCLGroupService m_PJJCLGroupService;
        private readonly ILoggingService<PJFRExtraFull> m_LoggingService;

        /// <summary>
        /// Parameter order differs from the equipment constructor: the document contact repository
        /// comes before the contact service, and the JCL group service comes after the validator.
        /// All parameter types are still distinct, so a mismatched call does not compile.
        /// </summary>
        public PJFRExtraFullService(IPJFRExtraRepository pjfrExtraRepository, IPJDocumentContactRepository pjDocumentContactRepository, IPJContactService pjContactService, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJJobDropdownRepository pjJobDropdownRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJFRExtraFullServiceValidator pjfrExtraFullServiceValidator, IPJJCLGroupService pjjclGroupService, ILoggingService<PJFRExtraFull> loggingService)
        {
            m_PJFRExtraRepository = pjfrExtraRepository;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJContactService = pjContactService;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJFRExtraFullServiceValidator = pjfrExtraFullServiceValidator;
            m_PJJCLGroupService = pjjclGroupService;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Holds thirteen collaborators. Besides the field-report, header-job, work-activities and
    /// parent-context repositories, it holds the percent-complete service, the work-activities
    /// transaction service, a task security service and a payroll-time validator. It has no logging
    /// service, unlike every section service in this file.
    /// </summary>
    public class PJFRFieldReportFullService : IPJFRFieldReportFullService
    {
        private readonly IPJContactService m_PJContactService;
        private readonly IJCPercentCompleteAndProductionUnitsInPlaceService m_JCPercentCompleteAndProductionUnitsInPlaceService;
        private readonly IPJFRWorkActivitiesTransactionService m_PJFRWorkActivitiesTransactionService;
        /// <summary>
        /// This is the same validator type that PJFRPayrollTimeFullService holds, so the
        /// field-report full service can run payroll-time validation with the same validator
        /// instance as the payroll-time service.
        /// </summary>
        private readonly IPJFRPayrollTimeFullServiceValidator m_PJFRPayrollTimeFullServiceValidator;
        private readonly IPJJCLGroupService m_PJJCLGroupService;
        private readonly ITaskSecurityService m_TaskSecurityService;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJFRFieldReportRepository m_PJFRFieldReportRepository;
        private readonly IPJFRHeaderJobRepository m_PJFRHeaderJobRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJFRWorkActivitiesRepository m_PJFRWorkActivitiesRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;

        /// <summary>
        /// Stores all thirteen references in parameter order. The work-activities transaction
        /// service and the percent-complete service are the same interface types that
        /// PJFRWorkActivitiesFullService takes, so both classes can be handed shared instances.
        /// </summary>
        public PJFRFieldReportFullService(IPJContactService pjContactService, IJCPercentCompleteAndProductionUnitsInPlaceService jcPercentCompleteAndProductionUnitsInPlaceService, IPJFRWorkActivitiesTransactionService pjfrWorkActivitiesTransactionService, IPJFRPayrollTimeFullServiceValidator pjfrPayrollTimeFullServiceValidator, IPJJCLGroupService pjjclGroupService, ITaskSecurityService taskSecurityService, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator, IPJDocumentContactRepository pjDocumentContactRepository, IPJFRFieldReportRepository pjfrFieldReportRepository, IPJFRHeaderJobRepository pjfrHeaderJobRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJFRWorkActivitiesRepository pjfrWorkActivitiesRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository)
        {
            m_PJContactService = pjContactService;
            m_JCPercentCompleteAndProductionUnitsInPlaceService = jcPercentCompleteAndProductionUnitsInPlaceService;
            m_PJFRWorkActivitiesTransactionService = pjfrWorkActivitiesTransactionService;
            m_PJFRPayrollTimeFullServiceValidator = pjfrPayrollTimeFullServiceValidator;
            m_PJJCLGroupService = pjjclGroupService;
            m_TaskSecurityService = taskSecurityService;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJFRFieldReportRepository = pjfrFieldReportRepository;
            m_PJFRHeaderJobRepository = pjfrHeaderJobRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJFRWorkActivitiesRepository = pjfrWorkActivitiesRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
        }
    }

    /// <summary>
    /// Aggregates the eleven field-report section services and the field-report full service,
    /// together with its own validator and a logger typed on PJFRFieldReportFull. Among its fields
    /// it holds no repository directly, so any data it reaches goes through those services.
    /// </summary>
    public class PJFRFieldReportMasterService : IPJFRFieldReportMasterService
    {
        private readonly IPJFREquipmentFullService m_PJFREquipmentFullService;
        private readonly IPJFREventFullService m_PJFREventFullService;
        private readonly IPJFRExtraFullService m_PJFRExtraFullService;
        private readonly IPJFRLaborFullService m_PJFRLaborFullService;
        private readonly IPJFRMaterialFullService m_PJFRMaterialFullService;
        private readonly IPJFRPayrollTimeFullService m_PJFRPayrollTimeFullService;
        private readonly IPJFRSubcontractorFullService m_PJFRSubcontractorFullService;
        private readonly IPJFRVisitorFullService m_PJFRVisitorFullService;
        private readonly IPJFRWorkActivitiesFullService m_PJFRWorkActivitiesFullService;
        private readonly IPJFRWeatherSiteConditionsFullService m_PJFRWeatherSiteConditionsFullService;
        private readonly IPJFRJournalEntryFullService m_PJFRJournalEntryFullService;
        /// <summary>
        /// The header-level service sits alongside the section services, so one master instance has
        /// access to the report itself and to every section type listed above.
        /// </summary>
        private readonly IPJFRFieldReportFullService m_PJFRFieldReportFullService;
        private readonly IPJFRFieldReportMasterServiceValidator m_PJFRFieldReportMasterServiceValidator;
        private readonly ILoggingService<PJFRFieldReportFull> m_LoggingService;

        /// <summary>
        /// Each section service has to be fully constructed before this constructor runs, because
        /// the master keeps the references it receives and cannot replace them later. A null
        /// section service is stored as given.
        /// </summary>
        public PJFRFieldReportMasterService(IPJFREquipmentFullService pjfrEquipmentFullService, IPJFREventFullService pjfrEventFullService, IPJFRExtraFullService pjfrExtraFullService, IPJFRLaborFullService pjfrLaborFullService, IPJFRMaterialFullService pjfrMaterialFullService, IPJFRPayrollTimeFullService pjfrPayrollTimeFullService, IPJFRSubcontractorFullService pjfrSubcontractorFullService, IPJFRVisitorFullService pjfrVisitorFullService, IPJFRWorkActivitiesFullService pjfrWorkActivitiesFullService, IPJFRWeatherSiteConditionsFullService pjfrWeatherSiteConditionsFullService, IPJFRJournalEntryFullService pjfrJournalEntryFullService, IPJFRFieldReportFullService pjfrFieldReportFullService, IPJFRFieldReportMasterServiceValidator pjfrFieldReportMasterServiceValidator, ILoggingService<PJFRFieldReportFull> loggingService)
        {
            m_PJFREquipmentFullService = pjfrEquipmentFullService;
            m_PJFREventFullService = pjfrEventFullService;
            m_PJFRExtraFullService = pjfrExtraFullService;
            m_PJFRLaborFullService = pjfrLaborFullService;
            m_PJFRMaterialFullService = pjfrMaterialFullService;
            m_PJFRPayrollTimeFullService = pjfrPayrollTimeFullService;
            m_PJFRSubcontractorFullService = pjfrSubcontractorFullService;
            m_PJFRVisitorFullService = pjfrVisitorFullService;
            m_PJFRWorkActivitiesFullService = pjfrWorkActivitiesFullService;
            m_PJFRWeatherSiteConditionsFullService = pjfrWeatherSiteConditionsFullService;
            m_PJFRJournalEntryFullService = pjfrJournalEntryFullService;
            m_PJFRFieldReportFullService = pjfrFieldReportFullService;
            m_PJFRFieldReportMasterServiceValidator = pjfrFieldReportMasterServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Uses the smallest section set: a journal entry repository, the parent-context repository,
    /// the key factory, a validator and a logger. It has no contact, dropdown or JCL group
    /// dependency, unlike the equipment-style services.
    /// </summary>
    public class PJFRJournalEntryFullService : IPJFRJournalEntryFullService
    {
        private readonly IPJFRJournalEntryRepository m_PJFRJournalEntryRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJFRJournalEntryFullServiceValidator m_PJFRJournalEntryFullServiceValidator;
        private readonly ILoggingService<PJFRJournalEntryFull> m_LoggingService;

        /// <summary>
        /// Assigns the five arguments to their fields. The weather and site-conditions service
        /// takes the same five kinds of dependency with its own repository, validator and logger
        /// types.
        /// </summary>
        public PJFRJournalEntryFullService(IPJFRJournalEntryRepository pjfrJournalEntryRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJFRJournalEntryFullServiceValidator pjfrJournalEntryFullServiceValidator, ILoggingService<PJFRJournalEntryFull> loggingService)
        {
            m_PJFRJournalEntryRepository = pjfrJournalEntryRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJFRJournalEntryFullServiceValidator = pjfrJournalEntryFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Standard section dependency set for labor entries, with a labor repository, validator and a
    /// logger closed over PJFRLaborFull.
    /// </summary>
    public class PJFRLaborFullService : IPJFRLaborFullService
    {
        private readonly IPJFRLaborRepository m_PJFRLaborRepository;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJJCLGroupService m_PJJCLGroupService;
        private readonly IPJFRLaborFullServiceValidator m_PJFRLaborFullServiceValidator;
        private readonly ILoggingService<PJFRLaborFull> m_LoggingService;

        /// <summary>
        /// Parameter order matches the equipment constructor exactly, so the two classes are built
        /// with the same sequence of shared collaborators.
        /// </summary>
        public PJFRLaborFullService(IPJFRLaborRepository pjfrLaborRepository, IPJContactService pjContactService, IPJDocumentContactRepository pjDocumentContactRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJJobDropdownRepository pjJobDropdownRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJJCLGroupService pjjclGroupService, IPJFRLaborFullServiceValidator pjfrLaborFullServiceValidator, ILoggingService<PJFRLaborFull> loggingService)
        {
            m_PJFRLaborRepository = pjfrLaborRepository;
            m_PJContactService = pjContactService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJJCLGroupService = pjjclGroupService;
            m_PJFRLaborFullServiceValidator = pjfrLaborFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Standard section dependency set for material entries, with a material repository, validator
    /// and a logger typed on PJFRMaterialFull.
    /// </summary>
    public class PJFRMaterialFullService : IPJFRMaterialFullService
    {
        private readonly IPJFRMaterialRepository m_PJFRMaterialRepository;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJJCLGroupService m_PJJCLGroupService;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJFRMaterialFullServiceValidator m_PJFRMaterialFullServiceValidator;
        private readonly ILoggingService<PJFRMaterialFull> m_LoggingService;

        /// <summary>
        /// The JCL group service comes before the key factory here, the reverse of the equipment
        /// and labor constructors. Field declarations follow this same order.
        /// </summary>
        public PJFRMaterialFullService(IPJFRMaterialRepository pjfrMaterialRepository, IPJContactService pjContactService, IPJDocumentContactRepository pjDocumentContactRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJJobDropdownRepository pjJobDropdownRepository, IPJJCLGroupService pjjclGroupService, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJFRMaterialFullServiceValidator pjfrMaterialFullServiceValidator, ILoggingService<PJFRMaterialFull> loggingService)
        {
            m_PJFRMaterialRepository = pjfrMaterialRepository;
            m_PJContactService = pjContactService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJJCLGroupService = pjjclGroupService;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJFRMaterialFullServiceValidator = pjfrMaterialFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Combines the payroll-time repository, the parent-context repository and the key factory with
    /// the PR employee repository, the PR time entry service and the PR S pay repository, plus a
    /// validator and a logger. It is the only section service that reaches into the PR interfaces.
    /// </summary>
    public class PJFRPayrollTimeFullService : IPJFRPayrollTimeFullService
    {
        private readonly IPJFRPayrollTimeRepository m_PJFRPayrollTimeRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        /// <summary>
        /// PJFRSendToPayrollService also takes IPRTimeEntryService, so the payroll-time service and
        /// the send-to-payroll service can share one time entry instance.
        /// </summary>
        private readonly IPRTimeEntryService m_PRTimeEntryService;
        private readonly IPJFRPayrollTimeFullServiceValidator m_PJFRPayrollTimeFullServiceValidator;
        private readonly ILoggingService<PJFRPayrollTimeFull> m_LoggingService;
        private readonly IPRSPayRepository m_PRSPayRepository;

        /// <summary>
        /// The PR S pay repository is the last parameter, after the logger, and is assigned last.
        /// Apart from that the fields are filled in the order they are declared.
        /// </summary>
        public PJFRPayrollTimeFullService(IPJFRPayrollTimeRepository pjfrPayrollTimeRepository, IPRMEmployeeRepository prmEmployeeRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPRTimeEntryService prTimeEntryService, IPJFRPayrollTimeFullServiceValidator pjfrPayrollTimeFullServiceValidator, ILoggingService<PJFRPayrollTimeFull> loggingService, IPRSPayRepository prsPayRepository)
        {
            m_PJFRPayrollTimeRepository = pjfrPayrollTimeRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PRTimeEntryService = prTimeEntryService;
            m_PJFRPayrollTimeFullServiceValidator = pjfrPayrollTimeFullServiceValidator;
            m_LoggingService = loggingService;
            m_PRSPayRepository = prsPayRepository;
        }
    }

    /// <summary>
    /// Holds a validator, a mapper, the payroll-time full service and the PR time entry service.
    /// IPJFRPayrollTimeFullService is implemented above, so a payroll-time service instance has to
    /// exist before this one is built.
    /// </summary>
    public class PJFRSendToPayrollService : IPJFRSendToPayrollService
    {
        private readonly IPJFRSendToPayrollServiceValidator m_PJFRSendToPayrollServiceValidator;
        private readonly IPJFRSendToPayrollMapper m_PJFRSendToPayrollMapper;
        private readonly IPJFRPayrollTimeFullService m_PJFRPayrollTimeFullService;
        private readonly IPRTimeEntryService m_PRTimeEntryService;

        /// <summary>
        /// Copies its four collaborators. The payroll-time service passed in brings its own PR time
        /// entry service, so the caller decides whether that one and the one given here are the
        /// same object.
        /// </summary>
        public PJFRSendToPayrollService(IPJFRSendToPayrollServiceValidator pjfrSendToPayrollServiceValidator, IPJFRSendToPayrollMapper pjfrSendToPayrollMapper, IPJFRPayrollTimeFullService pjfrPayrollTimeFullService, IPRTimeEntryService prTimeEntryService)
        {
            m_PJFRSendToPayrollServiceValidator = pjfrSendToPayrollServiceValidator;
            m_PJFRSendToPayrollMapper = pjfrSendToPayrollMapper;
            m_PJFRPayrollTimeFullService = pjfrPayrollTimeFullService;
            m_PRTimeEntryService = prTimeEntryService;
        }
    }

    /// <summary>
    /// The widest field-report section service, with thirteen collaborators. On top of the standard
    /// section set it holds the hours-worked full service, a thread-safe formatting service, the
    /// custom description service and the address-book contact repository.
    /// </summary>
    public class PJFRSubcontractorFullService : IPJFRSubcontractorFullService
    {
        private readonly IPJFRSubcontractorRepository m_PJFRSubcontractorRepository;
        private readonly IPJContactService m_PJContactService;
        /// <summary>
        /// The nested hours-worked service is implemented below. It has to be constructed first and
        /// passed in, because this field cannot be set after construction.
        /// </summary>
        private readonly IPJFRSubcontractorHrsWorkedFullService m_PJFRSubcontractorHrsWorkedFullService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IFormattingThreadSafeService m_FormattingThreadSafeService;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IABContactRepository m_ABContactRepository;
        private readonly IPJJCLGroupService m_PJJCLGroupService;
        private readonly IPJFRSubcontractorFullServiceValidator m_PJFRSubcontractorFullServiceValidator;
        private readonly ILoggingService<PJFRSubcontractorFull> m_LoggingService;

        /// <summary>
        /// Stores each of the thirteen arguments in its field without validation. The logger is
        /// typed on PJFRSubcontractorFull, which keeps it separate from the hours-worked service's
        /// logger type.
        /// </summary>
        public PJFRSubcontractorFullService(IPJFRSubcontractorRepository pjfrSubcontractorRepository, IPJContactService pjContactService, IPJFRSubcontractorHrsWorkedFullService pjfrSubcontractorHrsWorkedFullService, IPJDocumentContactRepository pjDocumentContactRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJJobDropdownRepository pjJobDropdownRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IFormattingThreadSafeService formattingThreadSafeService, ICustomDescriptionService customDescriptionService, IABContactRepository abContactRepository, IPJJCLGroupService pjjclGroupService, IPJFRSubcontractorFullServiceValidator pjfrSubcontractorFullServiceValidator, ILoggingService<PJFRSubcontractorFull> loggingService)
        {
            m_PJFRSubcontractorRepository = pjfrSubcontractorRepository;
            m_PJContactService = pjContactService;
            m_PJFRSubcontractorHrsWorkedFullService = pjfrSubcontractorHrsWorkedFullService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_FormattingThreadSafeService = formattingThreadSafeService;
            m_CustomDescriptionService = customDescriptionService;
            m_ABContactRepository = abContactRepository;
            m_PJJCLGroupService = pjjclGroupService;
            m_PJFRSubcontractorFullServiceValidator = pjfrSubcontractorFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Holds a repository, the key factory, a validator and a logger. Its logger is closed over
    /// PJFRSubcontractorHrsWorked rather than a type ending in Full, unlike the other section
    /// loggers.
    /// </summary>
    public class PJFRSubcontractorHrsWorkedFullService : IPJFRSubcontractorHrsWorkedFullService
    {
        private readonly IPJFRSubcontractorHrsWorkedRepository m_PJFRSubcontractorHrsWorkedRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJFRSubcontractorHrsWorkedFullServiceValidator m_PJFRSubcontractorHrsWorkedFullServiceValidator;
        private readonly ILoggingService<PJFRSubcontractorHrsWorked> m_LoggingService;

        /// <summary>
        /// Assigns the four dependencies. This constructor needs none of the contact or dropdown
        /// collaborators, so it can be built before the subcontractor service that consumes it.
        /// </summary>
        public PJFRSubcontractorHrsWorkedFullService(IPJFRSubcontractorHrsWorkedRepository pjfrSubcontractorHrsWorkedRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJFRSubcontractorHrsWorkedFullServiceValidator pjfrSubcontractorHrsWorkedFullServiceValidator, ILoggingService<PJFRSubcontractorHrsWorked> loggingService)
        {
            m_PJFRSubcontractorHrsWorkedRepository = pjfrSubcontractorHrsWorkedRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJFRSubcontractorHrsWorkedFullServiceValidator = pjfrSubcontractorHrsWorkedFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Standard section dependency set for visitor entries, with a visitor repository, validator
    /// and a logger typed on PJFRVisitorFull.
    /// </summary>
    public class PJFRVisitorFullService : IPJFRVisitorFullService
    {
        private readonly IPJFRVisitorRepository m_PJFRVisitorRepository;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJJCLGroupService m_PJJCLGroupService;
        private readonly IPJFRVisitorFullServiceValidator m_PJFRVisitorFullServiceValidator;
        private readonly ILoggingService<PJFRVisitorFull> m_LoggingService;

        /// <summary>
        /// Parameter order is the same as the equipment and labor constructors, and each argument
        /// goes to the field of the same name.
        /// </summary>
        public PJFRVisitorFullService(IPJFRVisitorRepository pjfrVisitorRepository, IPJContactService pjContactService, IPJDocumentContactRepository pjDocumentContactRepository, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJJobDropdownRepository pjJobDropdownRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJJCLGroupService pjjclGroupService, IPJFRVisitorFullServiceValidator pjfrVisitorFullServiceValidator, ILoggingService<PJFRVisitorFull> loggingService)
        {
            m_PJFRVisitorRepository = pjfrVisitorRepository;
            m_PJContactService = pjContactService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJJCLGroupService = pjjclGroupService;
            m_PJFRVisitorFullServiceValidator = pjfrVisitorFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Holds the parent-context and weather/site-conditions repositories, the key factory, a
    /// validator and a logger, the same five kinds of dependency as the journal entry service.
    /// </summary>
    public class PJFRWeatherSiteConditionsFullService : IPJFRWeatherSiteConditionsFullService
    {
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJFRWeatherSiteConditionsRepository m_PJFRWeatherSiteConditionsRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJFRWeatherSiteConditionsFullServiceValidator m_PJFRWeatherSiteConditionsFullServiceValidator;
        private readonly ILoggingService<PJFRWeatherSiteConditionsFull> m_LoggingService;

        /// <summary>
        /// The parent-context repository is the first parameter here, while the journal entry
        /// constructor puts its own repository first. Field order follows the parameter order.
        /// </summary>
        public PJFRWeatherSiteConditionsFullService(IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJFRWeatherSiteConditionsRepository pjfrWeatherSiteConditionsRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJFRWeatherSiteConditionsFullServiceValidator pjfrWeatherSiteConditionsFullServiceValidator, ILoggingService<PJFRWeatherSiteConditionsFull> loggingService)
        {
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJFRWeatherSiteConditionsRepository = pjfrWeatherSiteConditionsRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJFRWeatherSiteConditionsFullServiceValidator = pjfrWeatherSiteConditionsFullServiceValidator;
            m_LoggingService = loggingService;
        }
    }

    /// <summary>
    /// Extends the standard section set with the field-report repository, the percent-complete
    /// service and the work-activities transaction service, twelve collaborators in total. These
    /// three extras are also held by PJFRFieldReportFullService.
    /// </summary>
    public class PJFRWorkActivitiesFullService : IPJFRWorkActivitiesFullService
    {
        private readonly IPJFRWorkActivitiesRepository m_PJFRWorkActivitiesRepository;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJContactService m_PJContactService;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;
        private readonly IPJFRFieldReportRepository m_PJFRFieldReportRepository;
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJFRWorkActivitiesFullServiceValidator m_PJFRWorkActivitiesFullServiceValidator;
        private readonly ILoggingService<PJFRWorkActivitiesFull> m_LoggingService;
        private readonly IJCPercentCompleteAndProductionUnitsInPlaceService m_JCPercentCompleteAndProductionUnitsInPlaceService;
        /// <summary>
        /// IPJFRWorkActivitiesTransactionService is implemented below, so a transaction service
        /// instance has to be built before either this service or the field-report full service.
        /// </summary>
        private readonly IPJFRWorkActivitiesTransactionService m_PJFRWorkActivitiesTransactionService;
        private readonly IPJJCLGroupService m_PJJCLGroupService;

        /// <summary>
        /// Stores all twelve arguments in parameter order. The logger is closed over
        /// PJFRWorkActivitiesFull.
        /// </summary>
        public PJFRWorkActivitiesFullService(IPJFRWorkActivitiesRepository pjfrWorkActivitiesRepository, IPJDocumentContactRepository pjDocumentContactRepository, IPJContactService pjContactService, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository, IPJFRFieldReportRepository pjfrFieldReportRepository, IPJJobDropdownRepository pjJobDropdownRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJFRWorkActivitiesFullServiceValidator pjfrWorkActivitiesFullServiceValidator, ILoggingService<PJFRWorkActivitiesFull> loggingService, IJCPercentCompleteAndProductionUnitsInPlaceService jcPercentCompleteAndProductionUnitsInPlaceService, IPJFRWorkActivitiesTransactionService pjfrWorkActivitiesTransactionService, IPJJCLGroupService pjjclGroupService)
        {
            m_PJFRWorkActivitiesRepository = pjfrWorkActivitiesRepository;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJContactService = pjContactService;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
            m_PJFRFieldReportRepository = pjfrFieldReportRepository;
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJFRWorkActivitiesFullServiceValidator = pjfrWorkActivitiesFullServiceValidator;
            m_LoggingService = loggingService;
            m_JCPercentCompleteAndProductionUnitsInPlaceService = jcPercentCompleteAndProductionUnitsInPlaceService;
            m_PJFRWorkActivitiesTransactionService = pjfrWorkActivitiesTransactionService;
            m_PJJCLGroupService = pjjclGroupService;
        }
    }

    /// <summary>
    /// Sits one level lower than the section services. It holds the JC transaction service, the JCT
    /// general settings repository, the JCT batch service, a transaction factory and a file opener
    /// factory. It is the only class here that takes IPervasiveFileOpenerFactory.
    /// </summary>
    public class PJFRWorkActivitiesTransactionService : IPJFRWorkActivitiesTransactionService
    {
        private readonly IJCTransactionService m_JCTransactionService;
        private readonly IJCTGeneralSettingsRepository m_JCTGeneralSettingsRepository;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly IJCTBatchService m_JCTBatchService;
        private readonly IPervasiveFileOpenerFactory m_PervasiveFileOpenerFactory;

        /// <summary>
        /// Assigns the five collaborators. None of them are PJ interfaces, so this service can be
        /// built before any PJ repository exists.
        /// </summary>
        public PJFRWorkActivitiesTransactionService(IJCTransactionService jcTransactionService, IJCTGeneralSettingsRepository jctGeneralSettingsRepository, IPervasiveTransactionFactory pervasiveTransactionFactory, IJCTBatchService jctBatchService, IPervasiveFileOpenerFactory pervasiveFileOpenerFactory)
        {
            m_JCTransactionService = jcTransactionService;
            m_JCTGeneralSettingsRepository = jctGeneralSettingsRepository;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_JCTBatchService = jctBatchService;
            m_PervasiveFileOpenerFactory = pervasiveFileOpenerFactory;
        }
    }

    /// <summary>
    /// Holds the address-book contact, group and group-member repositories together with the job
    /// JCL id and job contact list repositories and the key factory. IPJJCLGroupService is consumed
    /// by ten classes in this file: the field-report section and full services and the RFI full
    /// service.
    /// </summary>
    public class PJJCLGroupService : IPJJCLGroupService
    {
        private readonly IABContactRepository m_ABContactRepository;
        private readonly IABGroupRepository m_ABGroupRepository;
        private readonly IABGroupMemberRepository m_ABGroupMemberRepository;
        private readonly IPJJobJCLIdRepository m_PJJobJCLIdRepository;
        private readonly IPJJobContactListRepository m_PJJobContactListRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;

        /// <summary>
        /// Copies the six repositories. Each has a different interface type, so the three
        /// address-book repositories cannot be mixed up in a call that uses those types.
        /// </summary>
        public PJJCLGroupService(IABContactRepository abContactRepository, IABGroupRepository abGroupRepository, IABGroupMemberRepository abGroupMemberRepository, IPJJobJCLIdRepository pjJobJCLIdRepository, IPJJobContactListRepository pjJobContactListRepository, IPJKeyFactoryRepository pjKeyFactoryRepository)
        {
            m_ABContactRepository = abContactRepository;
            m_ABGroupRepository = abGroupRepository;
            m_ABGroupMemberRepository = abGroupMemberRepository;
            m_PJJobJCLIdRepository = pjJobJCLIdRepository;
            m_PJJobContactListRepository = pjJobContactListRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
        }
    }

    /// <summary>
    /// Holds the job repository and the key factory. Within this file, PJChangeRequestFullService
    /// is the class that takes IPJJobFullService.
    /// </summary>
    public class PJJobFullService : IPJJobFullService
    {
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;

        /// <summary>
        /// Assigns both references with no checks, so a null repository is kept as given.
        /// </summary>
        public PJJobFullService(IPJJobRepository pjJobRepository, IPJKeyFactoryRepository pjKeyFactoryRepository)
        {
            m_PJJobRepository = pjJobRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
        }
    }

    /// <summary>
    /// Pairs the job dropdown and RFI repositories with the contact service. It takes no validator,
    /// key factory or next-number service, unlike PJRFIFullService.
    /// </summary>
    public class PJRFIBrowseRFIService : IPJRFIBrowseRFIService
    {
        private readonly IPJJobDropdownRepository m_PJJobDropdownRepository;
        private readonly IPJRFIRepository m_PJRFIRepository;
        private readonly IPJContactService m_PJContactService;

        /// <summary>
        /// Stores the three collaborators in the order given.
        /// </summary>
        public PJRFIBrowseRFIService(IPJJobDropdownRepository pjJobDropdownRepository, IPJRFIRepository pjrfiRepository, IPJContactService pjContactService)
        {
            m_PJJobDropdownRepository = pjJobDropdownRepository;
            m_PJRFIRepository = pjrfiRepository;
            m_PJContactService = pjContactService;
        }
    }

    /// <summary>
    /// Holds a single custom fields repository. PJRFIFullService takes both this service and
    /// ICustomFieldsRepository directly, so the full service can reach custom fields either way.
    /// </summary>
    public class PJRFICustomFieldsService : IPJRFICustomFieldsService
    {
        private readonly ICustomFieldsRepository m_CustomFieldsRepository;

        /// <summary>
        /// Keeps the repository reference. With one dependency, this service can be built as soon
        /// as that repository exists.
        /// </summary>
        public PJRFICustomFieldsService(ICustomFieldsRepository customFieldsRepository)
        {
            m_CustomFieldsRepository = customFieldsRepository;
        }
    }

    /// <summary>
    /// Holds fourteen collaborators. Among them are the RFI custom fields service, the RFI
    /// next-number service, the contact service and the JCL group service, which are all
    /// implemented in this file, next to repositories for jobs, RFIs, change requests, document and
    /// address-book contacts, and custom fields.
    /// </summary>
    public class PJRFIFullService : IPJRFIFullService
    {
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IPJRFIRepository m_PJRFIRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJRFICustomFieldsService m_PJRFICustomFieldsService;
        private readonly IPJContactService m_PJContactService;
        private readonly IABContactRepository m_ABContactRepository;
        /// <summary>
        /// The change request full service takes the same next-number interface, so both can be
        /// given one instance.
        /// </summary>
        private readonly IPJRFINextNumberService m_PJRFINextNumberService;
        private readonly IPJRFIFullServiceValidator m_PJRFIFullServiceValidator;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly ICustomFieldsRepository m_CustomFieldsRepository;
        private readonly IPervasiveTransactionFactory m_PervasiveTransactionFactory;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IPJJCLGroupService m_PJJCLGroupService;

        /// <summary>
        /// Assigns each argument to its field in parameter order. Because four of the parameters
        /// are services built from other classes here, those have to be constructed first.
        /// </summary>
        public PJRFIFullService(IPJJobRepository pjJobRepository, IPJRFIRepository pjrfiRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJDocumentContactRepository pjDocumentContactRepository, IPJRFICustomFieldsService pjrfiCustomFieldsService, IPJContactService pjContactService, IABContactRepository abContactRepository, IPJRFINextNumberService pjrfiNextNumberService, IPJRFIFullServiceValidator pjrfiFullServiceValidator, IPJChangeRequestRepository pjChangeRequestRepository, ICustomFieldsRepository customFieldsRepository, IPervasiveTransactionFactory pervasiveTransactionFactory, ICustomDescriptionService customDescriptionService, IPJJCLGroupService pjjclGroupService)
        {
            m_PJJobRepository = pjJobRepository;
            m_PJRFIRepository = pjrfiRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJRFICustomFieldsService = pjrfiCustomFieldsService;
            m_PJContactService = pjContactService;
            m_ABContactRepository = abContactRepository;
            m_PJRFINextNumberService = pjrfiNextNumberService;
            m_PJRFIFullServiceValidator = pjrfiFullServiceValidator;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_CustomFieldsRepository = customFieldsRepository;
            m_PervasiveTransactionFactory = pervasiveTransactionFactory;
            m_CustomDescriptionService = customDescriptionService;
            m_PJJCLGroupService = pjjclGroupService;
        }
    }

    /// <summary>
    /// Combines the RFI and job repositories with the custom description service and
    /// IPJSectionedNumberService. Both PJRFIFullService and PJChangeRequestFullService take this
    /// service's interface.
    /// </summary>
    public class PJRFINextNumberService : IPJRFINextNumberService
    {
        private readonly IPJRFIRepository m_PJRFIRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IPJSectionedNumberService m_PJSectionedNumberService;

        /// <summary>
        /// Stores the four dependencies. The sectioned-number service it receives may have been
        /// built with either of that class's constructors, so which of its fields are set depends
        /// on the caller.
        /// </summary>
        public PJRFINextNumberService(IPJRFIRepository pjrfiRepository, ICustomDescriptionService customDescriptionService, IPJJobRepository pjJobRepository, IPJSectionedNumberService pjSectionedNumberService)
        {
            m_PJRFIRepository = pjrfiRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_PJJobRepository = pjJobRepository;
            m_PJSectionedNumberService = pjSectionedNumberService;
        }
    }

    /// <summary>
    /// Holds two plain values instead of injected interfaces. Each constructor sets only one of
    /// them, so every instance has exactly one field from its constructor and the other at its type
    /// default.
    /// </summary>
    public class PJSectionedNumberService : IPJSectionedNumberService
    {
        /// <summary>
        /// Set only by the int overload. After the PJNumberType overload it stays 0.
        /// </summary>
        private readonly int m_MaxLength;
        /// <summary>
        /// Set only by the PJNumberType overload. After the int overload it holds
        /// default(PJNumberType), the enum value whose underlying number is 0.
        /// </summary>
        private readonly PJNumberType m_NumberType;

        /// <summary>
        /// Stores the given length and leaves the number type at its default. For example, new
        /// PJSectionedNumberService(10) yields a max length of 10 and a number type of
        /// default(PJNumberType). The value is stored without any range test, so 0 or a negative
        /// length is kept as given.
        /// </summary>
        public PJSectionedNumberService(int maxLength)
        {
            m_MaxLength = maxLength;
        }

        /// <summary>
        /// Stores the number type and leaves the max length at 0. Both overloads take one argument,
        /// so the compiler picks between them by the argument's type: an int literal goes to the
        /// other overload and a PJNumberType value comes here.
        /// </summary>
        public PJSectionedNumberService(PJNumberType numberType)
        {
            m_NumberType = numberType;
        }
    }

    /// <summary>
    /// Holds the job and job list repositories, the key factory and the master settings repository.
    /// It is the only class in this file that takes IPJMasterSettingsRepository.
    /// </summary>
    public class PJService : IPJService
    {
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IPJJobListRepository m_PJJobListRepository;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJMasterSettingsRepository m_PJMasterSettingsRepository;

        /// <summary>
        /// Copies the four repositories into their fields in declaration order.
        /// </summary>
        public PJService(IPJJobRepository pjJobRepository, IPJJobListRepository pjJobListRepository, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJMasterSettingsRepository pjMasterSettingsRepository)
        {
            m_PJJobRepository = pjJobRepository;
            m_PJJobListRepository = pjJobListRepository;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJMasterSettingsRepository = pjMasterSettingsRepository;
        }
    }

    /// <summary>
    /// Declares no fields and no constructor, so C# supplies a public parameterless constructor. An
    /// instance carries no state, so any two instances hold identical data.
    /// </summary>
    public class PJTransmittalCustomFieldsService : IPJTransmittalCustomFieldsService
    {
    }

    /// <summary>
    /// Holds the contact service, the document contact repository, the transmittal custom fields
    /// service, the key factory, and the transmittal and transmittal item repositories. The custom
    /// fields service it takes can be an instance of the stateless class above.
    /// </summary>
    public class PJTransmittalFullService : IPJTransmittalFullService
    {
        private readonly IPJContactService m_PJContactService;
        private readonly IPJDocumentContactRepository m_PJDocumentContactRepository;
        private readonly IPJTransmittalCustomFieldsService m_PJTransmittalCustomFieldsService;
        private readonly IPJKeyFactoryRepository m_PJKeyFactoryRepository;
        private readonly IPJTransmittalItemRepository m_PJTransmittalItemRepository;
        private readonly IPJTransmittalRepository m_PJTransmittalRepository;

        /// <summary>
        /// Assigns the six collaborators in parameter order. The transmittal and transmittal item
        /// repositories have different interface types, so swapping them in a call typed with those
        /// interfaces does not compile.
        /// </summary>
        public PJTransmittalFullService(IPJContactService pjContactService, IPJDocumentContactRepository pjDocumentContactRepository, IPJTransmittalCustomFieldsService pjTransmittalCustomFieldsService, IPJKeyFactoryRepository pjKeyFactoryRepository, IPJTransmittalItemRepository pjTransmittalItemRepository, IPJTransmittalRepository pjTransmittalRepository)
        {
            m_PJContactService = pjContactService;
            m_PJDocumentContactRepository = pjDocumentContactRepository;
            m_PJTransmittalCustomFieldsService = pjTransmittalCustomFieldsService;
            m_PJKeyFactoryRepository = pjKeyFactoryRepository;
            m_PJTransmittalItemRepository = pjTransmittalItemRepository;
            m_PJTransmittalRepository = pjTransmittalRepository;
        }
    }
}
