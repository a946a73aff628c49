using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Extensions
{
    public static class ObservableCollectionExtensions
    {
        /// <summary>The items as a collection a list binds to (empty for none).</summary>
        public static ObservableCollection<T> ConvertToObservableCollection<T>(this IEnumerable<T> items)
            => items == null ? new ObservableCollection<T>() : new ObservableCollection<T>(items);
    }
}
