using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// The items in a new collection that views can bind to.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items) => new ObservableCollection<T>(items);

        /// <summary>
        /// A new collection of the same items (the collection's own list stays as it is).
        /// </summary>
        public static ObservableCollection<T> Clone<T>(this ObservableCollection<T> items) => new ObservableCollection<T>(items);
    }
}
