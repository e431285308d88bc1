// Stand-in for Sage.LS1.ASBS, a namespace of the maker's libraries that the configuration imports.
// Nothing is registered from it, so it is declared empty.
namespace Sage.LS1.ASBS
{
}
