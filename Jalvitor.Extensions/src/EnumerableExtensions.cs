/*
 * Null-tolerant helpers over sequences: one runs an action on each item in order, the other scans
 * for the first item satisfying a predicate and stops there.
 */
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
            // A null sequence or null action makes the call do nothing rather than throw.
            if (values == null || action == null)
                return;
            foreach (T val in values)
                action(val);
        }

        /// <summary>The first item that matches, or the type's default when none does (or there are none).</summary>
        public static T GetItemBy<T>(this IEnumerable<T> values, Func<T, bool> predicate)
        {
            if (values == null)
                return default(T);
            foreach (var value in values)
                if (predicate(value))
                    return value;
            return default(T);
        }
    }
}
