// Stand-in for Sage.Formatting, the maker's formatting library: the formatting interfaces and the data formatter.
// No registry serves it; it holds only the types and constructors that the configuration names.

namespace Sage.Formatting
{
    public interface IDataFormat
    {
    }

    public interface IFormattingService
    {
    }

    public class DataFormatter : IDataFormat
    {
    }
}
