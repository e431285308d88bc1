/*
 * Supplies the concrete helper and mapper classes for the contracts in the Helpers interface
 * namespace. Each class receives its collaborators through its constructor and keeps them in
 * readonly fields, and declares nothing else, so constructing one only performs those assignments.
 * The classes form a small dependency tree. The lookup data mappers take the status,
 * accumulate-as, billing-level, track-extras and daily-entry-control helpers, and three of those
 * helpers in turn take an ICustomDescriptionService. The leaf helpers must therefore be built
 * before any mapper that needs them.
 */
using Sage.LANRENO.Accounting;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;

namespace Sage.LANRENO.AccountingServices.Helpers
{
    /// <summary>
    /// Has no fields and no declared constructor, so it gets the implicit parameterless one and can
    /// be created with no dependencies.
    /// </summary>
    public class AuthorizationHelper : IAuthorizationHelper
    {
    }

    public class JCMAccumulateAsHelper : IJCMAccumulateAsHelper
    {
        /// <summary>
        /// A readonly field can be set only during construction, so this reference is fixed for the
        /// helper's lifetime; the same holds for every m_ field in this file.
        /// </summary>
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public JCMAccumulateAsHelper(ICustomDescriptionService customDescriptionService)
        {
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    public class JCMBillingLevelHelper : IJCMBillingLevelHelper
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public JCMBillingLevelHelper(ICustomDescriptionService customDescriptionService)
        {
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    public class JCMCategoryLookUpDataMapper : IJCMCategoryLookUpDataMapper
    {
        private readonly IJCMAccumulateAsHelper m_JCMAccumulateAsHelper;
        private readonly IJCMStatusHelper m_JCMStatusHelper;

        /// <summary>
        /// Takes the same two helpers as JCMCostCodeLookUpDataMapper, but in reverse order. Because
        /// the parameter types differ, a swapped argument fails to compile rather than landing in
        /// the wrong field.
        /// </summary>
        public JCMCategoryLookUpDataMapper(IJCMAccumulateAsHelper jcmAccumulateAsHelper, IJCMStatusHelper jcmStatusHelper)
        {
            m_JCMAccumulateAsHelper = jcmAccumulateAsHelper;
            m_JCMStatusHelper = jcmStatusHelper;
        }
    }

    public class JCMCommitmentItemMapper : IJCMCommitmentItemMapper
    {
    }

    public class JCMCostCodeLookUpDataMapper : IJCMCostCodeLookUpDataMapper
    {
        private readonly IJCMStatusHelper m_JCMStatusHelper;
        private readonly IJCMAccumulateAsHelper m_JCMAccumulateAsHelper;

        public JCMCostCodeLookUpDataMapper(IJCMStatusHelper jcmStatusHelper, IJCMAccumulateAsHelper jcmAccumulateAsHelper)
        {
            m_JCMStatusHelper = jcmStatusHelper;
            m_JCMAccumulateAsHelper = jcmAccumulateAsHelper;
        }
    }

    public class JCMDailyEntryControlHelper : IJCMDailyEntryControlHelper
    {
    }

    public class JCMExtrasLookUpDataMapper : IJCMExtrasLookUpDataMapper
    {
        private readonly IJCMStatusHelper m_JCMStatusHelper;

        public JCMExtrasLookUpDataMapper(IJCMStatusHelper jcmStatusHelper)
        {
            m_JCMStatusHelper = jcmStatusHelper;
        }
    }

    public class JCMJobLookUpDataMapper : IJCMJobLookUpDataMapper
    {
        private readonly IJCMDailyEntryControlHelper m_JCMDailyEntryControlHelper;
        private readonly IJCMTrackExtrasHelper m_JCMTrackExtrasHelper;
        private readonly IJCMBillingLevelHelper m_JCMBillingLevelHelper;
        private readonly IJCMStatusHelper m_JCMStatusHelper;

        /// <summary>
        /// Needs all four helper kinds. The billing-level and track-extras helpers each need an
        /// ICustomDescriptionService themselves, so building this mapper also requires that service
        /// to exist.
        /// </summary>
        public JCMJobLookUpDataMapper(IJCMDailyEntryControlHelper jcmDailyEntryControlHelper, IJCMTrackExtrasHelper jcmTrackExtrasHelper, IJCMBillingLevelHelper jcmBillingLevelHelper, IJCMStatusHelper jcmStatusHelper)
        {
            m_JCMDailyEntryControlHelper = jcmDailyEntryControlHelper;
            m_JCMTrackExtrasHelper = jcmTrackExtrasHelper;
            m_JCMBillingLevelHelper = jcmBillingLevelHelper;
            m_JCMStatusHelper = jcmStatusHelper;
        }
    }

    /// <summary>
    /// A dependency-free leaf with no state. The category, cost code, extras and job lookup mappers
    /// all take an IJCMStatusHelper, so one instance can serve all of them.
    /// </summary>
    public class JCMStatusHelper : IJCMStatusHelper
    {
    }

    public class JCMTrackExtrasHelper : IJCMTrackExtrasHelper
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        public JCMTrackExtrasHelper(ICustomDescriptionService customDescriptionService)
        {
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    public class NamedFilesLookupDataMapper : INamedFilesLookupDataMapper
    {
    }

    public class PJChangeManagementTransactionMapperFactory : IPJChangeManagementTransactionMapperFactory
    {
        private readonly IJCCostControlSettingsRepository m_JCCostControlSettingsRepository;
        private readonly IJCStandardCategoryRepository m_JCStandardCategoryRepository;
        private readonly IJCMCostCodeRepository m_JCMCostCodeRepository;
        private readonly ICNContractItemRepository m_CNContractItemRepository;
        private readonly IJCMasterRepository m_JCMasterRepository;

        /// <summary>
        /// Unlike the helpers above, it depends only on repositories, five of them. Each argument
        /// is assigned without any check, so a null is stored as given.
        /// </summary>
        public PJChangeManagementTransactionMapperFactory(IJCCostControlSettingsRepository jcCostControlSettingsRepository, IJCStandardCategoryRepository jcStandardCategoryRepository, IJCMCostCodeRepository jcmCostCodeRepository, ICNContractItemRepository cnContractItemRepository, IJCMasterRepository jcMasterRepository)
        {
            m_JCCostControlSettingsRepository = jcCostControlSettingsRepository;
            m_JCStandardCategoryRepository = jcStandardCategoryRepository;
            m_JCMCostCodeRepository = jcmCostCodeRepository;
            m_CNContractItemRepository = cnContractItemRepository;
            m_JCMasterRepository = jcMasterRepository;
        }
    }

    public class PJDChangeOrderMapper : IPJDChangeOrderMapper
    {
    }

    public class PJFRSendToPayrollMapper : IPJFRSendToPayrollMapper
    {
    }
}
