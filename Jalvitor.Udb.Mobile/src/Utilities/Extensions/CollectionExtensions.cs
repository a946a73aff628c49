using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    /// <summary>
    /// Collection Extensions
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Performs the specified action on each collection item
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="action"></param>
        public static void ForEachDo<T>(this IEnumerable<T> source, System.Action<T> action)
        {
            // A null source or action does nothing instead of throwing, so callers may pass
            // optional collections.
            if (source == null || action == null)
                return;

            foreach (var item in source)
                action(item);
        }
    }
}
