/*
 * Implements ICompanyService over IQXMMasterRepository, its only dependency, held in a read-only
 * field for the service's lifetime.
 */
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.Common;

namespace Sage.LANRENO.AccountingServices.Company
{
    public class CompanyService : ICompanyService
    {
        private readonly IQXMMasterRepository m_QXMMasterRepository;

        public CompanyService(IQXMMasterRepository qxmMasterRepository)
        {
            m_QXMMasterRepository = qxmMasterRepository;
        }
    }
}
