/*
 * JCJobService implements IJCJobService by holding eight injected repositories and services plus
 * one boolean flag, all fixed at construction. It takes the job list, all-fields, master, custom
 * fields and list-index repositories, along with formatting, audit setup and can-delete compliance
 * contracts. None of these is another service class implemented in this code.
 */
using Sage.Formatting;
using Sage.LANRENO.Accounting;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;

namespace Sage.LANRENO.AccountingServices.JC.Job
{
    public class JCJobService : IJCJobService
    {
        private readonly IJobListFieldsRepository m_JobListFieldsRepository;
        private readonly IJCMasterRepository m_JCMasterRepository;
        private readonly IJobAllFieldsRepository m_JobAllFieldsRepository;
        private readonly ICustomFieldsRepository m_CustomFieldsRepository;
        private readonly IJCJobSetupInitialListIndexRepository m_JCJobSetupInitialListIndexRepository;
        private readonly IFormattingService m_FormattingService;
        private readonly IAuditSetupService m_AuditSetupService;
        private readonly IJCCanDeleteCompliance m_JCCanDeleteCompliance;
        /// <summary>
        /// This is a plain value rather than a service, so whoever builds the class must pass it
        /// explicitly. Because it is readonly, it cannot change for the life of the instance, and a
        /// caller that needs the other setting needs a new instance.
        /// </summary>
        private readonly bool m_UsingJobRLS;

        public JCJobService(IJobListFieldsRepository jobListFieldsRepository, IJCMasterRepository jcMasterRepository, IJobAllFieldsRepository jobAllFieldsRepository, ICustomFieldsRepository customFieldsRepository, IJCJobSetupInitialListIndexRepository jcJobSetupInitialListIndexRepository, IFormattingService formattingService, IAuditSetupService auditSetupService, IJCCanDeleteCompliance jcCanDeleteCompliance, bool usingJobRLS)
        {
            m_JobListFieldsRepository = jobListFieldsRepository;
            m_JCMasterRepository = jcMasterRepository;
            m_JobAllFieldsRepository = jobAllFieldsRepository;
            m_CustomFieldsRepository = customFieldsRepository;
            m_JCJobSetupInitialListIndexRepository = jcJobSetupInitialListIndexRepository;
            m_FormattingService = formattingService;
            m_AuditSetupService = auditSetupService;
            m_JCCanDeleteCompliance = jcCanDeleteCompliance;
            m_UsingJobRLS = usingJobRLS;
        }
    }
}
