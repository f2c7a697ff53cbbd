// Stand-in for the maker's Tallabex.SearchProvider package, which can't be had: only the types that src/ uses.
namespace Tallabex.SearchProvider;

public class SearchResults
{
}
