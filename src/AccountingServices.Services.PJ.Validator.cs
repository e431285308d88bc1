/*
 * Declares the PJ validator classes. Each one receives repositories, services and sometimes other
 * validators through its constructor and stores them in private readonly fields, and no other work
 * runs when it is built. The validators depend on each other in a small graph. Most PJFR
 * validators take an IPJFRFieldReportFullServiceValidator, and
 * PJFRSubcontractorHrsWorkedFullServiceValidator takes an IPJFRSubcontractorFullServiceValidator,
 * which in turn takes an IPJFRSubcontractorHrsWorkedListValidator. The dependency at the bottom of
 * each chain must therefore be resolvable first. No constructor checks its arguments for null, so
 * a missing dependency is stored silently and would only fail when that field is dereferenced.
 */
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingCore.Metadata;
using Sage.LANRENO.AccountingServices.AB.Interfaces;
using Sage.LANRENO.AccountingServices.EQ.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ.CommitmentChangeOrder.BusinessProcess;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;
using Sage.LANRENO.AccountingServices.PR.Interfaces;
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;
using Sage.LANRENO.Mobile.RolesProviderService;

namespace Sage.LANRENO.AccountingServices.Services.PJ.Validator
{
    /// <summary>
    /// Holds nine dependencies, the same count as PJFRWorkActivitiesFullServiceValidator and second
    /// only to PJFRPayrollTimeFullServiceValidator. All of them are repositories, services or the
    /// metadata dictionary, never another validator, so building it does not depend on any other
    /// validator in this namespace being constructible.
    /// </summary>
    public class PJChangeRequestFullServiceValidator : IPJChangeRequestFullServiceValidator
    {
        /// <summary>
        /// All nine fields are readonly, so they are fixed once the constructor returns. Swapping a
        /// dependency later means constructing a new instance rather than reassigning a field.
        /// </summary>
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly IPJDCRChangeRequestTabRepository m_PJDCRChangeRequestTabRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly ICNActiveContractItemRepository m_CNActiveContractItemRepository;
        private readonly IJCMJobRepository m_JCMJobRepository;
        private readonly IJCExtraService m_JCExtraService;
        private readonly IABContactService m_ABContactService;
        /// <summary>
        /// Only this class takes an IMetadataDictionary; the PJFR validators and
        /// PJRFIFullServiceValidator take an IMetadataValidator instead, so the two are not
        /// interchangeable when changing dependencies.
        /// </summary>
        private readonly IMetadataDictionary m_MetadataDictionary;
        private readonly IRolesProviderService m_RolesProviderService;

        /// <summary>
        /// Every parameter has a distinct interface type, so passing arguments in the wrong
        /// position fails to compile rather than wiring the wrong object into a field. Nothing is
        /// validated; a null argument is stored exactly as given.
        /// </summary>
        public PJChangeRequestFullServiceValidator(IPJChangeRequestRepository pjChangeRequestRepository, IPJDCRChangeRequestTabRepository pjdcrChangeRequestTabRepository, ICustomDescriptionService customDescriptionService, ICNActiveContractItemRepository cnActiveContractItemRepository, IJCMJobRepository jcmJobRepository, IJCExtraService jcExtraService, IABContactService abContactService, IMetadataDictionary metadataDictionary, IRolesProviderService rolesProviderService)
        {
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_PJDCRChangeRequestTabRepository = pjdcrChangeRequestTabRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_CNActiveContractItemRepository = cnActiveContractItemRepository;
            m_JCMJobRepository = jcmJobRepository;
            m_JCExtraService = jcExtraService;
            m_ABContactService = abContactService;
            m_MetadataDictionary = metadataDictionary;
            m_RolesProviderService = rolesProviderService;
        }
    }

    /// <summary>
    /// Declares no fields and no constructor, so C# supplies a public parameterless one. It needs
    /// nothing injected, carries no state, and any number of instances behave alike.
    /// </summary>
    public class PJChangeRequestNotesServiceValidator : IPJChangeRequestNotesServiceValidator
    {
    }

    /// <summary>
    /// Takes three dependencies. Two of them, IPJChangeRequestRepository and
    /// ICustomDescriptionService, are the same types PJChangeRequestFullServiceValidator takes, but
    /// they come in as its own arguments rather than through that validator, so the two can be
    /// built independently.
    /// </summary>
    public class PJDAddOnServiceValidator : IPJDAddOnServiceValidator
    {
        private readonly IPJDAddOnRepository m_PJDAddOnRepository;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        /// <summary>
        /// Stores the three arguments in the same order as the field declarations, with no null
        /// checks and no calls on them.
        /// </summary>
        public PJDAddOnServiceValidator(IPJDAddOnRepository pjdAddOnRepository, IPJChangeRequestRepository pjChangeRequestRepository, ICustomDescriptionService customDescriptionService)
        {
            m_PJDAddOnRepository = pjdAddOnRepository;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Only this validator takes an ILicenseAdminService, from the LicenseAdmin.Core namespace, and
    /// only it takes ICNContractRepository and ICNContractItemRepository. Any constructing code
    /// therefore needs those registrations even when no other PJ validator uses them.
    /// </summary>
    public class PJDChangeOrderFullServiceValidator : IPJDChangeOrderFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IRolesProviderService m_RolesProviderService;
        private readonly IPJJobRepository m_PJJobRepository;
        /// <summary>
        /// Distinct from the ICNActiveContractItemRepository that
        /// PJChangeRequestFullServiceValidator takes; the two contract item interfaces are separate
        /// types and cannot be substituted for each other.
        /// </summary>
        private readonly ICNContractRepository m_CNContractRepository;
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly ILicenseAdminService m_LicenseAdminService;

        /// <summary>
        /// Six parameters, each assigned to its matching readonly field. Because construction
        /// performs no calls, a misconfigured dependency will not show up until a field is
        /// dereferenced.
        /// </summary>
        public PJDChangeOrderFullServiceValidator(ICustomDescriptionService customDescriptionService, IRolesProviderService rolesProviderService, IPJJobRepository pjJobRepository, ICNContractRepository cnContractRepository, ICNContractItemRepository cnContractItemRepository, ILicenseAdminService licenseAdminService)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_RolesProviderService = rolesProviderService;
            m_PJJobRepository = pjJobRepository;
            m_CNContractRepository = cnContractRepository;
            m_CNContractItemRepository = cnContractItemRepository;
            m_LicenseAdminService = licenseAdminService;
        }
    }

    /// <summary>
    /// The only validator here that takes an IPJCommitmentChangeOrderStatusService, imported from
    /// the CommitmentChangeOrder.BusinessProcess namespace. Its other four dependencies are the
    /// same types PJDCommitmentChangeOrderFullServiceValidator takes.
    /// </summary>
    public class PJDCommitmentChangeOrderBaseServiceValidator : IPJDCommitmentChangeOrderBaseServiceValidator
    {
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IRolesProviderService m_RolesProviderService;
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;
        /// <summary>
        /// This field's type comes from a business-process namespace rather than a repository or
        /// validator namespace, so constructing this validator requires that service to be
        /// resolvable as well.
        /// </summary>
        private readonly IPJCommitmentChangeOrderStatusService m_PJCommitmentChangeOrderStatusService;

        public PJDCommitmentChangeOrderBaseServiceValidator(IPJJobRepository pjJobRepository, ICustomDescriptionService customDescriptionService, IRolesProviderService rolesProviderService, IJCMCommitmentRepository jcmCommitmentRepository, IPJCommitmentChangeOrderStatusService pjCommitmentChangeOrderStatusService)
        {
            m_PJJobRepository = pjJobRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_RolesProviderService = rolesProviderService;
            m_JCMCommitmentRepository = jcmCommitmentRepository;
            m_PJCommitmentChangeOrderStatusService = pjCommitmentChangeOrderStatusService;
        }
    }

    /// <summary>
    /// Takes both IPJDCommitmentChangeOrderRepository and
    /// IPJDCommitmentChangeOrderDetailRepository, plus IPJChangeRequestDetailRepository. Unlike the
    /// Base and Full commitment change order validators, it takes no IRolesProviderService and no
    /// IPJJobRepository.
    /// </summary>
    public class PJDCommitmentChangeOrderDetailServiceValidator : IPJDCommitmentChangeOrderDetailServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IPJDCommitmentChangeOrderRepository m_PJDCommitmentChangeOrderRepository;
        private readonly IPJDCommitmentChangeOrderDetailRepository m_PJDCommitmentChangeOrderDetailRepository;
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;
        private readonly IPJChangeRequestDetailRepository m_PJChangeRequestDetailRepository;

        /// <summary>
        /// Assigns the five arguments to fields in declaration order; there are no null checks.
        /// </summary>
        public PJDCommitmentChangeOrderDetailServiceValidator(ICustomDescriptionService customDescriptionService, IPJDCommitmentChangeOrderRepository pjdCommitmentChangeOrderRepository, IPJDCommitmentChangeOrderDetailRepository pjdCommitmentChangeOrderDetailRepository, IJCMCommitmentRepository jcmCommitmentRepository, IPJChangeRequestDetailRepository pjChangeRequestDetailRepository)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_PJDCommitmentChangeOrderRepository = pjdCommitmentChangeOrderRepository;
            m_PJDCommitmentChangeOrderDetailRepository = pjdCommitmentChangeOrderDetailRepository;
            m_JCMCommitmentRepository = jcmCommitmentRepository;
            m_PJChangeRequestDetailRepository = pjChangeRequestDetailRepository;
        }
    }

    /// <summary>
    /// Shares four dependency types with PJDCommitmentChangeOrderBaseServiceValidator:
    /// IPJJobRepository, ICustomDescriptionService, IRolesProviderService and
    /// IJCMCommitmentRepository. In place of the status service it takes
    /// IPJDCommitmentChangeOrderRepository. Neither class takes the other as a dependency, so they
    /// can be constructed in either order.
    /// </summary>
    public class PJDCommitmentChangeOrderFullServiceValidator : IPJDCommitmentChangeOrderFullServiceValidator
    {
        private readonly IPJDCommitmentChangeOrderRepository m_PJDCommitmentChangeOrderRepository;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IRolesProviderService m_RolesProviderService;
        private readonly IJCMCommitmentRepository m_JCMCommitmentRepository;

        /// <summary>
        /// The parameter order here differs from the Base validator's, since the commitment change
        /// order repository comes first. Code that builds both by hand must follow each signature
        /// separately.
        /// </summary>
        public PJDCommitmentChangeOrderFullServiceValidator(IPJDCommitmentChangeOrderRepository pjdCommitmentChangeOrderRepository, IPJJobRepository pjJobRepository, ICustomDescriptionService customDescriptionService, IRolesProviderService rolesProviderService, IJCMCommitmentRepository jcmCommitmentRepository)
        {
            m_PJDCommitmentChangeOrderRepository = pjdCommitmentChangeOrderRepository;
            m_PJJobRepository = pjJobRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_RolesProviderService = rolesProviderService;
            m_JCMCommitmentRepository = jcmCommitmentRepository;
        }
    }

    /// <summary>
    /// Depends on IPJFRFieldReportFullServiceValidator, so a field report validator, with its own
    /// eight dependencies, must be constructible before this one. It also takes
    /// IABContactServiceValidator and IEQEquipmentServiceValidator, which come from the AB and EQ
    /// interface namespaces.
    /// </summary>
    public class PJFREquipmentFullServiceValidator : IPJFREquipmentFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFREquipmentRepository m_PJFREquipmentRepository;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;
        private readonly IEQEquipmentServiceValidator m_EQEquipmentServiceValidator;

        /// <summary>
        /// Six parameters stored without checks; the field report validator argument is kept like
        /// any other dependency and is not called during construction.
        /// </summary>
        public PJFREquipmentFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFREquipmentRepository pjfrEquipmentRepository, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator, IABContactServiceValidator abContactServiceValidator, IEQEquipmentServiceValidator eqEquipmentServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFREquipmentRepository = pjfrEquipmentRepository;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
            m_ABContactServiceValidator = abContactServiceValidator;
            m_EQEquipmentServiceValidator = eqEquipmentServiceValidator;
        }
    }

    /// <summary>
    /// Takes the same six dependency types as PJFREquipmentFullServiceValidator, except that
    /// IPJFREventRepository replaces the equipment repository. The constructor parameter order
    /// differs from the Equipment one, so a registration copied between the two must be reordered.
    /// </summary>
    public class PJFREventFullServiceValidator : IPJFREventFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;
        private readonly IEQEquipmentServiceValidator m_EQEquipmentServiceValidator;
        private readonly IPJFREventRepository m_PJFREventRepository;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;

        /// <summary>
        /// Assigns each argument to its field; as with the other validators, a null argument passes
        /// through unchecked.
        /// </summary>
        public PJFREventFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IABContactServiceValidator abContactServiceValidator, IEQEquipmentServiceValidator eqEquipmentServiceValidator, IPJFREventRepository pjfrEventRepository, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_ABContactServiceValidator = abContactServiceValidator;
            m_EQEquipmentServiceValidator = eqEquipmentServiceValidator;
            m_PJFREventRepository = pjfrEventRepository;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
        }
    }

    /// <summary>
    /// Has the same dependency shape as PJFREquipmentFullServiceValidator but without
    /// IEQEquipmentServiceValidator. It needs the field report validator, the metadata validator,
    /// the contact validator and its own IPJFRExtraRepository.
    /// </summary>
    public class PJFRExtraFullServiceValidator : IPJFRExtraFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRExtraRepository m_PJFRExtraRepository;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;

        /// <summary>
        /// Five parameters assigned in declaration order.
        /// </summary>
        public PJFRExtraFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRExtraRepository pjfrExtraRepository, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator, IABContactServiceValidator abContactServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRExtraRepository = pjfrExtraRepository;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
            m_ABContactServiceValidator = abContactServiceValidator;
        }
    }

    /// <summary>
    /// The shared parent dependency of most PJFR validators in this namespace. Among validators it
    /// takes only IABContactServiceValidator and no other PJFR validator, so it can be built before
    /// every class that depends on it without creating a cycle. It takes both IPJJobRepository and
    /// IJCMJobRepository, and the same IPJFRPayrollTimeRepository type as
    /// PJFRPayrollTimeFullServiceValidator.
    /// </summary>
    public class PJFRFieldReportFullServiceValidator : IPJFRFieldReportFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRFieldReportRepository m_PJFRFieldReportRepository;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IJCMJobRepository m_JCMJobRepository;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;
        /// <summary>
        /// A payroll time repository held by the field report validator itself, separate from the
        /// one PJFRPayrollTimeFullServiceValidator stores; each validator keeps its own reference.
        /// </summary>
        private readonly IPJFRPayrollTimeRepository m_PJFRPayrollTimeRepository;
        private readonly IRolesProviderService m_RolesProviderService;

        /// <summary>
        /// The dependent validators take this class through its interface. Adding or removing
        /// parameters here changes how it is built but leaves their constructor signatures
        /// unchanged.
        /// </summary>
        public PJFRFieldReportFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRFieldReportRepository pjfrFieldReportRepository, IPJJobRepository pjJobRepository, IJCMJobRepository jcmJobRepository, IABContactServiceValidator abContactServiceValidator, IPJFRPayrollTimeRepository pjfrPayrollTimeRepository, IRolesProviderService rolesProviderService)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRFieldReportRepository = pjfrFieldReportRepository;
            m_PJJobRepository = pjJobRepository;
            m_JCMJobRepository = jcmJobRepository;
            m_ABContactServiceValidator = abContactServiceValidator;
            m_PJFRPayrollTimeRepository = pjfrPayrollTimeRepository;
            m_RolesProviderService = rolesProviderService;
        }
    }

    /// <summary>
    /// Does not take IPJFRFieldReportFullServiceValidator, although it uses the same
    /// IPJFRFieldReportRepository type. It is one of three validators here taking
    /// IPJFRFieldReportParentContextRepository; the others are the weather site conditions and work
    /// activities validators.
    /// </summary>
    public class PJFRFieldReportMasterServiceValidator : IPJFRFieldReportMasterServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRFieldReportRepository m_PJFRFieldReportRepository;
        private readonly IRolesProviderService m_RolesProviderService;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;

        /// <summary>
        /// Five parameters, one per field, with no argument checks.
        /// </summary>
        public PJFRFieldReportMasterServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRFieldReportRepository pjfrFieldReportRepository, IRolesProviderService rolesProviderService, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRFieldReportRepository = pjfrFieldReportRepository;
            m_RolesProviderService = rolesProviderService;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
        }
    }

    /// <summary>
    /// The smallest PJFR child validator shape: the custom description service, the metadata
    /// validator, its own repository and the field report validator.
    /// </summary>
    public class PJFRJournalEntryFullServiceValidator : IPJFRJournalEntryFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRJournalEntryRepository m_PJFRJournalEntryRepository;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;

        /// <summary>
        /// Stores the four arguments; nothing is invoked on them during construction.
        /// </summary>
        public PJFRJournalEntryFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRJournalEntryRepository pjfrJournalEntryRepository, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRJournalEntryRepository = pjfrJournalEntryRepository;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
        }
    }

    /// <summary>
    /// Follows the JournalEntry shape and adds IABContactServiceValidator, so it needs a contact
    /// validator registration in addition to the field report validator.
    /// </summary>
    public class PJFRLaborFullServiceValidator : IPJFRLaborFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRLaborRepository m_PJFRLaborRepository;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;

        /// <summary>
        /// Five parameters assigned to the matching fields in order.
        /// </summary>
        public PJFRLaborFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRLaborRepository pjfrLaborRepository, IABContactServiceValidator abContactServiceValidator, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRLaborRepository = pjfrLaborRepository;
            m_ABContactServiceValidator = abContactServiceValidator;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
        }
    }

    /// <summary>
    /// Has the same four-dependency shape as PJFRJournalEntryFullServiceValidator, with
    /// IPJFRMaterialRepository as its repository.
    /// </summary>
    public class PJFRMaterialFullServiceValidator : IPJFRMaterialFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRMaterialRepository m_PJFRMaterialRepository;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;

        /// <summary>
        /// Assigns each of the four arguments; a null argument is stored as given.
        /// </summary>
        public PJFRMaterialFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRMaterialRepository pjfrMaterialRepository, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRMaterialRepository = pjfrMaterialRepository;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
        }
    }

    /// <summary>
    /// The widest constructor in this namespace, with eleven parameters. It combines the PR
    /// employee repository and PR pay service with five JC dependencies. For the extra, cost code
    /// and category areas it takes services, where PJFRWorkActivitiesFullServiceValidator takes the
    /// matching JC validators instead.
    /// </summary>
    public class PJFRPayrollTimeFullServiceValidator : IPJFRPayrollTimeFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;
        private readonly IPJFRPayrollTimeRepository m_PJFRPayrollTimeRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;
        private readonly IPRPayService m_PRPayService;
        private readonly IJCMasterService m_JCMasterService;
        private readonly IJCCategoryService m_JCCategoryService;
        /// <summary>
        /// The same IJCJobThinRepository type that PJFRSendToPayrollServiceValidator takes; each
        /// class stores its own reference.
        /// </summary>
        private readonly IJCJobThinRepository m_JCJobThinRepository;
        private readonly IJCCostCodeService m_JCCostCodeService;
        private readonly IJCExtraService m_JCExtraService;

        /// <summary>
        /// Eleven positional parameters of distinct types, so reordering them at a call site fails
        /// to compile rather than miswiring fields. None are checked for null.
        /// </summary>
        public PJFRPayrollTimeFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator, IPJFRPayrollTimeRepository pjfrPayrollTimeRepository, IPRMEmployeeRepository prmEmployeeRepository, IPRPayService prPayService, IJCMasterService jcMasterService, IJCCategoryService jcCategoryService, IJCJobThinRepository jcJobThinRepository, IJCCostCodeService jcCostCodeService, IJCExtraService jcExtraService)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
            m_PJFRPayrollTimeRepository = pjfrPayrollTimeRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
            m_PRPayService = prPayService;
            m_JCMasterService = jcMasterService;
            m_JCCategoryService = jcCategoryService;
            m_JCJobThinRepository = jcJobThinRepository;
            m_JCCostCodeService = jcCostCodeService;
            m_JCExtraService = jcExtraService;
        }
    }

    /// <summary>
    /// Takes no IMetadataValidator and no field report validator. Its four dependencies are the JC
    /// thin job repository, the PR employee repository, the custom description service and
    /// IPRSPayGroupRepository, which no other class here takes.
    /// </summary>
    public class PJFRSendToPayrollServiceValidator : IPJFRSendToPayrollServiceValidator
    {
        private readonly IJCJobThinRepository m_JCJobThinRepository;
        private readonly IPRMEmployeeRepository m_PRMEmployeeRepository;
        private readonly IPRSPayGroupRepository m_PRSPayGroupRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        /// <summary>
        /// Stores the four arguments in declaration order with no checks.
        /// </summary>
        public PJFRSendToPayrollServiceValidator(IJCJobThinRepository jcJobThinRepository, IPRMEmployeeRepository prmEmployeeRepository, IPRSPayGroupRepository prsPayGroupRepository, ICustomDescriptionService customDescriptionService)
        {
            m_JCJobThinRepository = jcJobThinRepository;
            m_PRMEmployeeRepository = prmEmployeeRepository;
            m_PRSPayGroupRepository = prsPayGroupRepository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// The middle of a three-step chain. It takes IPJFRSubcontractorHrsWorkedListValidator and is
    /// itself taken by PJFRSubcontractorHrsWorkedFullServiceValidator. When the concrete classes
    /// here are used, the build order is the list validator, then this class once a field report
    /// validator exists, then the hours worked validator.
    /// </summary>
    public class PJFRSubcontractorFullServiceValidator : IPJFRSubcontractorFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRSubcontractorRepository m_PJFRSubcontractorRepository;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;
        /// <summary>
        /// Holds the list validator for subcontractor hours worked. The concrete list validator in
        /// this namespace has no state, so building it adds no further dependencies to the chain.
        /// </summary>
        private readonly IPJFRSubcontractorHrsWorkedListValidator m_PJFRSubcontractorHrsWorkedListValidator;

        /// <summary>
        /// Six parameters assigned one to one; the two validator arguments are stored like the rest
        /// and are not called here.
        /// </summary>
        public PJFRSubcontractorFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRSubcontractorRepository pjfrSubcontractorRepository, IABContactServiceValidator abContactServiceValidator, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator, IPJFRSubcontractorHrsWorkedListValidator pjfrSubcontractorHrsWorkedListValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRSubcontractorRepository = pjfrSubcontractorRepository;
            m_ABContactServiceValidator = abContactServiceValidator;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
            m_PJFRSubcontractorHrsWorkedListValidator = pjfrSubcontractorHrsWorkedListValidator;
        }
    }

    /// <summary>
    /// Takes IPJFRSubcontractorFullServiceValidator rather than
    /// IPJFRFieldReportFullServiceValidator. When that dependency is the subcontractor class above,
    /// building this validator still needs a field report validator indirectly, because the
    /// subcontractor validator requires one.
    /// </summary>
    public class PJFRSubcontractorHrsWorkedFullServiceValidator : IPJFRSubcontractorHrsWorkedFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRSubcontractorHrsWorkedRepository m_PJFRSubcontractorHrsWorkedRepository;
        private readonly IPJFRSubcontractorFullServiceValidator m_PJFRSubcontractorFullServiceValidator;

        /// <summary>
        /// Four parameters stored without checks, in declaration order.
        /// </summary>
        public PJFRSubcontractorHrsWorkedFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRSubcontractorHrsWorkedRepository pjfrSubcontractorHrsWorkedRepository, IPJFRSubcontractorFullServiceValidator pjfrSubcontractorFullServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRSubcontractorHrsWorkedRepository = pjfrSubcontractorHrsWorkedRepository;
            m_PJFRSubcontractorFullServiceValidator = pjfrSubcontractorFullServiceValidator;
        }
    }

    /// <summary>
    /// The bottom of the subcontractor chain. It declares no fields or constructor, so C# supplies
    /// a public parameterless one, and it can be created before anything else in the chain.
    /// </summary>
    public class PJFRSubcontractorHrsWorkedListValidator : IPJFRSubcontractorHrsWorkedListValidator
    {
    }

    /// <summary>
    /// Has the same four-dependency shape as the JournalEntry and Material validators, with
    /// IPJFRVisitorRepository as its repository.
    /// </summary>
    public class PJFRVisitorFullServiceValidator : IPJFRVisitorFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRVisitorRepository m_PJFRVisitorRepository;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;

        /// <summary>
        /// Assigns the four arguments to their fields; nothing else happens during construction.
        /// </summary>
        public PJFRVisitorFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRVisitorRepository pjfrVisitorRepository, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRVisitorRepository = pjfrVisitorRepository;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
        }
    }

    /// <summary>
    /// Takes both IPJFRFieldReportFullServiceValidator and IPJFRFieldReportParentContextRepository,
    /// so it needs the field report validator and the parent context repository that
    /// PJFRFieldReportMasterServiceValidator also uses.
    /// </summary>
    public class PJFRWeatherSiteConditionsFullServiceValidator : IPJFRWeatherSiteConditionsFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRWeatherSiteConditionsRepository m_PJFRWeatherSiteConditionsRepository;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;

        /// <summary>
        /// Five parameters assigned in declaration order, with no null checks.
        /// </summary>
        public PJFRWeatherSiteConditionsFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRWeatherSiteConditionsRepository pjfrWeatherSiteConditionsRepository, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRWeatherSiteConditionsRepository = pjfrWeatherSiteConditionsRepository;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
        }
    }

    /// <summary>
    /// The only validator here that takes JC validators: IJCExtraServiceValidator,
    /// IJCCostCodeServiceValidator and IJCCategoryServiceValidator, from the JC.Validator
    /// namespace. It also takes the field report validator, the contact validator and the parent
    /// context repository, which gives it nine dependencies.
    /// </summary>
    public class PJFRWorkActivitiesFullServiceValidator : IPJFRWorkActivitiesFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IMetadataValidator m_MetadataValidator;
        private readonly IPJFRWorkActivitiesRepository m_PJFRWorkActivitiesRepository;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;
        private readonly IPJFRFieldReportFullServiceValidator m_PJFRFieldReportFullServiceValidator;
        private readonly IJCExtraServiceValidator m_JCExtraServiceValidator;
        private readonly IJCCostCodeServiceValidator m_JCCostCodeServiceValidator;
        private readonly IJCCategoryServiceValidator m_JCCategoryServiceValidator;
        private readonly IPJFRFieldReportParentContextRepository m_PJFRFieldReportParentContextRepository;

        /// <summary>
        /// Nine parameters of distinct types stored one to one; the three JC validator arguments
        /// are not invoked during construction.
        /// </summary>
        public PJFRWorkActivitiesFullServiceValidator(ICustomDescriptionService customDescriptionService, IMetadataValidator metadataValidator, IPJFRWorkActivitiesRepository pjfrWorkActivitiesRepository, IABContactServiceValidator abContactServiceValidator, IPJFRFieldReportFullServiceValidator pjfrFieldReportFullServiceValidator, IJCExtraServiceValidator jcExtraServiceValidator, IJCCostCodeServiceValidator jcCostCodeServiceValidator, IJCCategoryServiceValidator jcCategoryServiceValidator, IPJFRFieldReportParentContextRepository pjfrFieldReportParentContextRepository)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_MetadataValidator = metadataValidator;
            m_PJFRWorkActivitiesRepository = pjfrWorkActivitiesRepository;
            m_ABContactServiceValidator = abContactServiceValidator;
            m_PJFRFieldReportFullServiceValidator = pjfrFieldReportFullServiceValidator;
            m_JCExtraServiceValidator = jcExtraServiceValidator;
            m_JCCostCodeServiceValidator = jcCostCodeServiceValidator;
            m_JCCategoryServiceValidator = jcCategoryServiceValidator;
            m_PJFRFieldReportParentContextRepository = pjfrFieldReportParentContextRepository;
        }
    }

    /// <summary>
    /// Has a single dependency, IPJJobRepository, and a one-line constructor. Of the classes with a
    /// constructor, it is the cheapest to build.
    /// </summary>
    public class PJJobServiceValidator : IPJJobServiceValidator
    {
        private readonly IPJJobRepository m_PJJobRepository;

        /// <summary>
        /// Stores the repository without checking it, so a null argument leaves the field null.
        /// </summary>
        public PJJobServiceValidator(IPJJobRepository pjJobRepository)
        {
            m_PJJobRepository = pjJobRepository;
        }
    }

    /// <summary>
    /// Takes no field report validator. It combines IPJRFIRepository with
    /// IPJChangeRequestRepository, the contact validator, the job repository, the metadata
    /// validator and ICustomFieldsRepository, which no other class here takes.
    /// </summary>
    public class PJRFIFullServiceValidator : IPJRFIFullServiceValidator
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IPJChangeRequestRepository m_PJChangeRequestRepository;
        /// <summary>
        /// ICustomFieldsRepository is the one dependency here whose type comes from outside the PJ,
        /// JC, PR, AB and EQ groups used elsewhere, so constructing this validator requires it to
        /// be registered too.
        /// </summary>
        private readonly ICustomFieldsRepository m_CustomFieldsRepository;
        private readonly IPJRFIRepository m_PJRFIRepository;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;
        private readonly IPJJobRepository m_PJJobRepository;
        private readonly IMetadataValidator m_MetadataValidator;

        /// <summary>
        /// Seven parameters assigned in declaration order; like every constructor in this
        /// namespace, it performs no validation of its arguments.
        /// </summary>
        public PJRFIFullServiceValidator(ICustomDescriptionService customDescriptionService, IPJChangeRequestRepository pjChangeRequestRepository, ICustomFieldsRepository customFieldsRepository, IPJRFIRepository pjrfiRepository, IABContactServiceValidator abContactServiceValidator, IPJJobRepository pjJobRepository, IMetadataValidator metadataValidator)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_PJChangeRequestRepository = pjChangeRequestRepository;
            m_CustomFieldsRepository = customFieldsRepository;
            m_PJRFIRepository = pjrfiRepository;
            m_ABContactServiceValidator = abContactServiceValidator;
            m_PJJobRepository = pjJobRepository;
            m_MetadataValidator = metadataValidator;
        }
    }
}
