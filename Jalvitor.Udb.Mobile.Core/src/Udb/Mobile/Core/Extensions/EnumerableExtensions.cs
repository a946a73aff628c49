using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// Emptiness checks that also take a null sequence (a string included) as empty.
    /// </summary>
    public static class EnumerableExtensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source is null || !source.Any();

        public static bool IsEmptyOrNull<T>(this IEnumerable<T> source) => source.IsNullOrEmpty();
    }
}
