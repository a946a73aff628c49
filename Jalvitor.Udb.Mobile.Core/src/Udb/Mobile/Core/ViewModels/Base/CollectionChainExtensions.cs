using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// Collection changes that answer the collection, so a new collection is filled in one chain.
    /// </summary>
    public static class CollectionChainExtensions
    {
        public static ObservableCollection<T> AddAndReturnRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
                collection.Add(item);
            return collection;
        }

        /// <summary>
        /// Puts the item in place of the first one the predicate matches, else adds it at the end.
        /// </summary>
        public static ObservableCollection<T> AddOrReplaceAndReturnRange<T>(this ObservableCollection<T> collection, Func<T, bool> match, T item)
        {
            var existing = collection.FirstOrDefault(match);
            if (existing is null)
                collection.Add(item);
            else
                collection[collection.IndexOf(existing)] = item;
            return collection;
        }
    }
}
