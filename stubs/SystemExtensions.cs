// Stand-in for the maker's System.Extensions package, which can't be had: only the members that src/ uses.
namespace System.Extensions
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string? value) => string.IsNullOrEmpty(value);
    }
}

namespace System.Extensions.Collections.Generic
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Filters by the predicate only when the condition holds; otherwise gives the source as it is.
        /// </summary>
        public static IEnumerable<T> WhereIIf<T>(this IEnumerable<T> source, bool condition, Func<T, bool> predicate) =>
            condition ? source.Where(predicate) : source;
    }

    public class NamedParameter
    {
    }

    public class NamedParameter<T>
    {
    }
}
