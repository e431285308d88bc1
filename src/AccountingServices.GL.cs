/*
 * Implements the GL services as a graph that the container builds bottom-up. GLSectionLengths
 * needs IFormattingService and FormattingThreadSafeService. GLAccountService and
 * GLBaseAccountService each need the section lengths, FormattingThreadSafeService and
 * ICustomDescriptionService. GLService sits on top, taking both account services, the section
 * lengths, both formatters and two settings repositories. Through its interfaces, GLService
 * reaches every other class here except GLPrefixService.
 */
using Sage.Formatting;
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;
using Sage.LANRENO.AccountingServices.Interfaces.Service.GL;

namespace Sage.LANRENO.AccountingServices.GL
{
    /// <summary>
    /// Reads account data through two repositories, one for current accounts and one for activity
    /// history. Both, plus the three shared services, must resolve before this class can be built.
    /// </summary>
    public class GLAccountService : IGLAccountService
    {
        private readonly IFormattingThreadSafeService m_FormattingThreadSafeService;
        private readonly IGLSectionLengths m_GLSectionLengths;
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IGLMAccountActivityHistoryRepository m_GLMAccountActivityHistoryRepository;
        private readonly IGLMAccountRepository m_GLMAccountRepository;

        public GLAccountService(IFormattingThreadSafeService formattingThreadSafeService, IGLSectionLengths glSectionLengths, ICustomDescriptionService customDescriptionService, IGLMAccountActivityHistoryRepository glmAccountActivityHistoryRepository, IGLMAccountRepository glmAccountRepository)
        {
            m_FormattingThreadSafeService = formattingThreadSafeService;
            m_GLSectionLengths = glSectionLengths;
            m_CustomDescriptionService = customDescriptionService;
            m_GLMAccountActivityHistoryRepository = glmAccountActivityHistoryRepository;
            m_GLMAccountRepository = glmAccountRepository;
        }
    }

    /// <summary>
    /// Differs from GLAccountService by its base account repository and an
    /// ILoggingService&lt;GLMBaseAccount&gt;, which GLBaseAccountLoggingService implements. Without
    /// a registration for that closed generic type, this class cannot be built.
    /// </summary>
    public class GLBaseAccountService : IGLBaseAccountService
    {
        private readonly ICustomDescriptionService m_CustomDescriptionService;
        private readonly IFormattingThreadSafeService m_FormattingThreadSafeService;
        private readonly IGLSectionLengths m_GLSectionLengths;
        private readonly IGLMBaseAccountRepository m_GLMBaseAccountRepository;
        private readonly ILoggingService<GLMBaseAccount> m_LoggingService;

        public GLBaseAccountService(ICustomDescriptionService customDescriptionService, IFormattingThreadSafeService formattingThreadSafeService, IGLSectionLengths glSectionLengths, IGLMBaseAccountRepository glmBaseAccountRepository, ILoggingService<GLMBaseAccount> loggingService)
        {
            m_CustomDescriptionService = customDescriptionService;
            m_FormattingThreadSafeService = formattingThreadSafeService;
            m_GLSectionLengths = glSectionLengths;
            m_GLMBaseAccountRepository = glmBaseAccountRepository;
            m_LoggingService = loggingService;
        }
    }

    public class GLPrefixService : IGLPrefixService
    {
        private readonly string m_Type;
        private readonly IGLPrefixRepository m_GlPrefixRepository;
        private readonly ICustomDescriptionService m_CustomDescriptionService;

        /// <summary>
        /// type is a plain string, so the container cannot supply it by type and each registration
        /// must provide it. It stays fixed for the object's lifetime, so one instance serves one
        /// type value.
        /// </summary>
        public GLPrefixService(string type, IGLPrefixRepository glPrefixRepository, ICustomDescriptionService customDescriptionService)
        {
            m_Type = type;
            m_GlPrefixRepository = glPrefixRepository;
            m_CustomDescriptionService = customDescriptionService;
        }
    }

    /// <summary>
    /// Depends on both formatting services, so a change that made FormattingThreadSafeService need
    /// IGLSectionLengths would create a cycle the container cannot build.
    /// </summary>
    public class GLSectionLengths : IGLSectionLengths
    {
        private readonly IFormattingService m_FormattingService;
        private readonly IFormattingThreadSafeService m_FormattingThreadSafeService;

        public GLSectionLengths(IFormattingService formattingService, IFormattingThreadSafeService formattingThreadSafeService)
        {
            m_FormattingService = formattingService;
            m_FormattingThreadSafeService = formattingThreadSafeService;
        }
    }

    /// <summary>
    /// Sits at the top of this graph. It takes IFormattingService and IFormattingThreadSafeService
    /// directly even though its account services and section lengths take them too.
    /// </summary>
    public class GLService : IGLService
    {
        private readonly IFormattingService m_FormattingService;
        private readonly IFormattingThreadSafeService m_FormattingThreadSafeService;
        private readonly IGLSectionLengths m_GLSectionLengths;
        /// <summary>
        /// Both account services come in as interfaces, so GLService works with whichever classes
        /// are registered for them, not necessarily the ones defined alongside it.
        /// </summary>
        private readonly IGLBaseAccountService m_GLBaseAccountService;
        private readonly IGLAccountService m_GLAccountService;
        private readonly IGLMFiscalControlsRepository m_GLMFiscalControlsRepository;
        private readonly IGLMLedgerSettingsRepository m_GLMLedgerSettingsRepository;

        public GLService(IFormattingService formattingService, IFormattingThreadSafeService formattingThreadSafeService, IGLSectionLengths glSectionLengths, IGLBaseAccountService glBaseAccountService, IGLAccountService glAccountService, IGLMFiscalControlsRepository glmFiscalControlsRepository, IGLMLedgerSettingsRepository glmLedgerSettingsRepository)
        {
            m_FormattingService = formattingService;
            m_FormattingThreadSafeService = formattingThreadSafeService;
            m_GLSectionLengths = glSectionLengths;
            m_GLBaseAccountService = glBaseAccountService;
            m_GLAccountService = glAccountService;
            m_GLMFiscalControlsRepository = glmFiscalControlsRepository;
            m_GLMLedgerSettingsRepository = glmLedgerSettingsRepository;
        }
    }
}
