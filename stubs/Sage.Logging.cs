// Stand-in for Sage.Logging, the maker's logging library: the log types an audit repository is given.
// No registry serves it; it holds only the types and constructors that the configuration names.

namespace Sage.Logging
{
    public enum LogType
    {
        DCUpdate,
        PJ,
        Business,
        Info
    }
}
