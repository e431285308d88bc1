/*
 * Implements logging for GLMBaseAccount records and needs an audit setup repository.
 * GLBaseAccountService takes it through ILoggingService<GLMBaseAccount>, the closed type that a
 * registration must use.
 */
using Sage.LANRENO.AccountingCore.Entities;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Logging;

namespace Sage.LANRENO.AccountingServices.GL.Logging
{
    public class GLBaseAccountLoggingService : ILoggingService<GLMBaseAccount>
    {
        private readonly IAuditSetupRepository m_AuditSetupRepository;

        public GLBaseAccountLoggingService(IAuditSetupRepository auditSetupRepository)
        {
            m_AuditSetupRepository = auditSetupRepository;
        }
    }
}
