/*
 * Implements the AB services by constructor injection; each class stores the repositories and
 * services it is given in read-only fields. ABContactService sits on top, taking six repositories
 * plus ABNameVerificationService and ABContactServiceValidator. Those two need
 * IABContactRepository, and the validator also needs IMetadataValidator. Resolving
 * ABContactService therefore builds both of them first, and all three classes touch
 * IABContactRepository.
 */
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.AB.Interfaces;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;

namespace Sage.LANRENO.AccountingServices.AB
{
    /// <summary>
    /// Has no constructor parameters, so building it needs no registrations.
    /// </summary>
    public class ABCompanyCustomFieldsService : IABCompanyCustomFieldsService
    {
    }

    /// <summary>
    /// Takes eight dependencies, all required as constructor arguments. A missing registration for
    /// any one of them, including IMetadataValidator two levels down, makes resolving this class
    /// fail.
    /// </summary>
    public class ABContactService : IABContactService
    {
        private readonly IABContactRepository m_ABContactRepository;
        private readonly IABPersonRepository m_ABPersonRepository;
        private readonly IABCompanyPersonAddressRepository m_ABCompanyPersonAddressRepository;
        private readonly IABCompanyRepository m_ABCompanyRepository;
        private readonly IABCompanyTradeRepository m_ABCompanyTradeRepository;
        private readonly IABGroupMemberRepository m_ABGroupMemberRepository;
        private readonly IABNameVerificationService m_ABNameVerificationService;
        private readonly IABContactServiceValidator m_ABContactServiceValidator;

        public ABContactService(IABContactRepository abContactRepository, IABPersonRepository abPersonRepository, IABCompanyPersonAddressRepository abCompanyPersonAddressRepository, IABCompanyRepository abCompanyRepository, IABCompanyTradeRepository abCompanyTradeRepository, IABGroupMemberRepository abGroupMemberRepository, IABNameVerificationService abNameVerificationService, IABContactServiceValidator abContactServiceValidator)
        {
            m_ABContactRepository = abContactRepository;
            m_ABPersonRepository = abPersonRepository;
            m_ABCompanyPersonAddressRepository = abCompanyPersonAddressRepository;
            m_ABCompanyRepository = abCompanyRepository;
            m_ABCompanyTradeRepository = abCompanyTradeRepository;
            m_ABGroupMemberRepository = abGroupMemberRepository;
            m_ABNameVerificationService = abNameVerificationService;
            m_ABContactServiceValidator = abContactServiceValidator;
        }
    }

    /// <summary>
    /// Needs IMetadataValidator, from the metadata services, besides the contact repository.
    /// </summary>
    public class ABContactServiceValidator : IABContactServiceValidator
    {
        private readonly IABContactRepository m_ABContactRepository;
        private readonly IMetadataValidator m_MetadataValidator;

        public ABContactServiceValidator(IABContactRepository abContactRepository, IMetadataValidator metadataValidator)
        {
            m_ABContactRepository = abContactRepository;
            m_MetadataValidator = metadataValidator;
        }
    }

    public class ABNameVerificationService : IABNameVerificationService
    {
        private readonly IABContactRepository m_ABContactRepository;

        public ABNameVerificationService(IABContactRepository abContactRepository)
        {
            m_ABContactRepository = abContactRepository;
        }
    }

    /// <summary>
    /// Implements none of the AB interfaces, so no parameter typed on them can receive it.
    /// </summary>
    public class ABPersonCustomFieldsService
    {
    }

    /// <summary>
    /// Keeps a group repository and the contact repository; no validator or name check is involved.
    /// </summary>
    public class ABService : IABService
    {
        private readonly IABGroupRepository m_ABGroupRepository;
        private readonly IABContactRepository m_ABContactRepository;

        public ABService(IABGroupRepository abGroupRepository, IABContactRepository abContactRepository)
        {
            m_ABGroupRepository = abGroupRepository;
            m_ABContactRepository = abContactRepository;
        }
    }
}
