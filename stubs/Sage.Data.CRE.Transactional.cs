// Stand-in for Sage.Data.CRE.Transactional, a namespace of the maker's libraries that the configuration imports.
// Nothing is registered from it, so it is declared empty.
namespace Sage.Data.CRE.Transactional
{
}
