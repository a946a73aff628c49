// Stand-in for Xamarin.CommunityToolkit's collection extensions (package not served here): only the members this app calls.
using System;
using System.Collections.Generic;

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each item, in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }
    }
}
