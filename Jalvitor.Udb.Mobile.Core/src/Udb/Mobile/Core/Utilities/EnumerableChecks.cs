using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Extensions;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static class EnumerableChecks
    {
        /// <summary>The same check as IsNullOrEmpty: none, or no item.</summary>
        public static bool IsNullOrEmptyEnumerable<T>(this IEnumerable<T> source) => source.IsNullOrEmpty();
    }
}
