// Stand-in for Sage.Business.CRE, the maker's business library: the formatting service built over a company connection.
// No registry serves it; it holds only the types and constructors that the configuration names.

using Sage.Data.CRE;
using Sage.Formatting;

namespace Sage.Business.CRE
{
    public class FormattingService : IFormattingService
    {
        private readonly AccountingConnectionInfo m_AccountingConnectionInfo;

        public FormattingService(AccountingConnectionInfo accountingConnectionInfo)
        {
            m_AccountingConnectionInfo = accountingConnectionInfo;
        }
    }
}
