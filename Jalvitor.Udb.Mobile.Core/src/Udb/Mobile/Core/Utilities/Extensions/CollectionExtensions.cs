using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

public static class CollectionExtensions
{
    /// <summary>The items, or none when there are none.</summary>
    public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> source) => source ?? Array.Empty<T>();

    /// <summary>A copy of the collection (the items themselves shared), as the utilities' clone makes it.</summary>
    public static System.Collections.ObjectModel.ObservableCollection<T> Clone<T>(this System.Collections.ObjectModel.ObservableCollection<T> items)
        => Jalvitor.Udb.Mobile.Core.Utilities.ObservableCollectionExtensions.Clone(items);

    /// <summary>
    /// Runs the action eagerly on every item, in order.
    /// </summary>
    public static void ForEachDo<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (var item in source)
        {
            action(item);
        }
    }

    /// <summary>
    /// Runs the asynchronous action on every item, one after the other.
    /// </summary>
    public static async System.Threading.Tasks.Task ForEachAsync<T>(this IEnumerable<T> source, Func<T, System.Threading.Tasks.Task> action)
    {
        foreach (var item in source)
            await action(item);
    }

    /// <summary>
    /// Adds the items one at a time, for IList types that have no AddRange of their own.
    /// </summary>
    public static void AddRange<T>(this IList<T> list, IEnumerable<T> range)
    {
        foreach (T item in range)
            list.Add(item);
    }
}
