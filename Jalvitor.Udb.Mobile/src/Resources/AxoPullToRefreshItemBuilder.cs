using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The period a pull-to-refresh list's captions group its items by.
    /// </summary>
    public enum DateTypeCaption
    {
        Day,
        Month,
        Year
    }

    /// <summary>
    /// Builds the items a pull-to-refresh list shows. The invest items carry no caption of their
    /// own, so the list is the new items, in the order given.
    /// </summary>
    public static class AxoPullToRefreshItemBuilder
    {
        public static IEnumerable<T> BuildCaptions<T>(IEnumerable<T> current, IEnumerable<T> items, string listName, DateTypeCaption caption, bool isInvestmentsTypeCaptions = false)
            => (items ?? Enumerable.Empty<T>()).ToList();
    }
}
