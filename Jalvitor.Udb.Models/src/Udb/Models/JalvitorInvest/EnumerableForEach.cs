using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>Runs the action on each item of a collection (the portfolio's time filters).</summary>
    public static class EnumerableForEach
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }
    }
}
