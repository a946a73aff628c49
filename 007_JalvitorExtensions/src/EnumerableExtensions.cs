using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Extensions
{
    public static class EnumerableExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ForEach<T>(this IEnumerable<T> values, Action<T> action)
        {
            // Null input or action does nothing; items are passed to the action in enumeration
            // order.
            if (values == null || action == null)
                return;
            foreach (T val in values)
                action(val);
        }
    }
}
