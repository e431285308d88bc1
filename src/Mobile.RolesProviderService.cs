/*
 * Declares IRolesProviderService and a RolesProviderService that takes the current user provider
 * and IQXMMasterRepository through its constructor and keeps both in readonly fields, fixed for
 * the instance's life.
 */
using Sage.Common.Syndication;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;

namespace Sage.LANRENO.Mobile.RolesProviderService
{
    public interface IRolesProviderService
    {
    }

    public class RolesProviderService : IRolesProviderService
    {
        private readonly ICurrentUserProvider m_CurrentUserProvider;
        private readonly IQXMMasterRepository m_QXMMasterRepository;

        public RolesProviderService(ICurrentUserProvider currentUserProvider, IQXMMasterRepository qxmMasterRepository)
        {
            m_CurrentUserProvider = currentUserProvider;
            m_QXMMasterRepository = qxmMasterRepository;
        }
    }
}
