/*
 * Removes every element that satisfies a predicate from any ICollection by walking a snapshot list
 * and calling Remove on the live collection for each match; null arguments leave it untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Extensions
{
    public static class CollectionExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveAll<T>(this ICollection<T> collection, Predicate<T> predicate)
        {
            if (collection == null || predicate == null)
                return;
            // Iterating a copy lets Remove change the collection without breaking the enumeration
            // in progress.
            foreach (T t in new List<T>(collection))
                RemoveIfMatch(t);

            void RemoveIfMatch(T t)
            {
                if (predicate(t))
                    collection.Remove(t);
            }
        }
    }
}
