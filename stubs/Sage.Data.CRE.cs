// Stand-in for Sage.Data.CRE, the maker's data-access library: only the connection details that FormattingService is built with.
// No registry serves it; it holds only the types and constructors that the configuration names.

namespace Sage.Data.CRE
{
    public class AccountingConnectionInfo
    {
        private readonly string m_DataFolder;

        public AccountingConnectionInfo(string dataFolder)
        {
            m_DataFolder = dataFolder;
        }
    }
}
