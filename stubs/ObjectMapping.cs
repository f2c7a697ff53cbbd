// Stand-in for the maker's Tallabex.AspNetCore.WebAssembly package (object mapping), which can't be had.
namespace Tallabex.AspNetCore.WebAssembly.ObjectMapping;

public interface IMapper<TSource, TDestination>
{
    void Map(TSource source, TDestination destination);
}
