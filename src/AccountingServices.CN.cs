/*
 * Implements the contract services. CNContractItemService depends on
 * CNContractItemServiceValidator, and both also take ICustomDescriptionService and the contract
 * item repository. Resolving the item service therefore builds the validator first, and both hold
 * those dependencies. The validator also reaches into job data through the job-fields, master and
 * extra repositories, which is why Sage.LANRENO.Accounting is imported for IJCMasterRepository.
 */
using Sage.LANRENO.Accounting;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.CN.Interfaces;

namespace Sage.LANRENO.AccountingServices.CN
{
    /// <summary>
    /// Stands alone, with one repository and no service dependencies.
    /// </summary>
    public class CNContractDescriptionService : ICNContractDescriptionService
    {
        private readonly ICNContractDescriptionRepository m_CNContractDescriptionRepository;

        public CNContractDescriptionService(ICNContractDescriptionRepository cnContractDescriptionRepository)
        {
            m_CNContractDescriptionRepository = cnContractDescriptionRepository;
        }
    }

    /// <summary>
    /// Holds a derived item repository besides the plain one; the two are distinct interfaces and
    /// need separate registrations.
    /// </summary>
    public class CNContractItemService : ICNContractItemService
    {
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly ICNContractItemServiceValidator m_CNContractItemServiceValidator;
        private readonly ICNContractItemDerivedRepository m_CNContractItemDerivedRepository;
        /// <summary>
        /// This is the same ICustomDescriptionService type the validator takes; whether both get
        /// one instance depends on its registration lifetime.
        /// </summary>
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public CNContractItemService(ICNContractItemRepository cnContractItemRepository, ICNContractItemServiceValidator cnContractItemServiceValidator, ICNContractItemDerivedRepository cnContractItemDerivedRepository, ICustomDescriptionService customDescriptionService)
        {
            m_CNContractItemRepository = cnContractItemRepository;
            m_CNContractItemServiceValidator = cnContractItemServiceValidator;
            m_CNContractItemDerivedRepository = cnContractItemDerivedRepository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Takes six dependencies spanning contract, job and custom-description data; its
    /// IJCMasterRepository parameter can be satisfied by JCMasterRepository.
    /// </summary>
    public class CNContractItemServiceValidator : ICNContractItemServiceValidator
    {
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly ICNContractRepository m_CNContractRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly IJCMasterRepository m_JCMasterRepository;
        private readonly IJCJobExtraRepository m_JCJobExtraRepository;

        public CNContractItemServiceValidator(ICNContractItemRepository cnContractItemRepository, ICNContractRepository cnContractRepository, ICustomDescriptionService customDescriptionService, IJobAllFieldsRepository jobAllFieldsRepository, IJCMasterRepository jcMasterRepository, IJCJobExtraRepository jcJobExtraRepository)
        {
            m_CNContractItemRepository = cnContractItemRepository;
            m_CNContractRepository = cnContractRepository;
            m_CustomDescriptionService = customDescriptionService;
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_JCMasterRepository = jcMasterRepository;
            m_JCJobExtraRepository = jcJobExtraRepository;
        }
    }
}
