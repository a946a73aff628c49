using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Integration.Core.v2.SearchParameters.JalvitorClearing
{
    /// <summary>
    /// Searches the brokerage orders a screen lists.
    /// </summary>
    public static class SearchHelper
    {
        /// <summary>
        /// The rows of the orders whose symbol, type, reference or status holds the text (any case);
        /// all of them when the text is empty.
        /// </summary>
        public static IEnumerable<InvestActivityItem> Search(string text, IEnumerable<Order> orders)
            => (orders ?? Enumerable.Empty<Order>())
                .Where(order => string.IsNullOrWhiteSpace(text)
                    || new[] { order.Symbol, order.OrderType, order.Reference, order.Status?.Description }
                        .Any(value => value != null && value.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase)))
                .Select(InvestActivityItem.MapFrom);
    }
}
