// Stand-in for Sage.Common.Syndication, the maker's user library: the current-user provider that the caller registers.
// No registry serves it; it holds only the types and constructors that the configuration names.

namespace Sage.Common.Syndication
{
    public interface ICurrentUserProvider
    {
    }
}
