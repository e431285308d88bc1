// Stand-in for Sage.Business.Security, the maker's security library: the security setup that SecuritySetup registers.
// No registry serves it; it holds only the types and constructors that the configuration names.

namespace Sage.Business.Security
{
    public interface ISecuritySetup
    {
    }

    public class SecuritySetup : ISecuritySetup
    {
    }
}
