/*
 * Holds one trading activity as settable properties: its date, category, description and amount,
 * its kinds, and the asset, shares and order it concerns.
 */
using Jalvitor.Udb.Models.Enums.Trading;
using Jalvitor.Udb.Models.Trading;
using System;

namespace Jalvitor.Udb.Models.Trading
{
    public sealed class Activity
    {
        public DateTime Date { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public ActivityEnum ActivityType { get; set; }
        public PortfolioTransactionType TransactionCategory { get; set; }
        public string AssetName { get; set; }
        public string AssetSymbol { get; set; }
        /// <summary>
        /// Nullable, as are PricePerShare and OrderFilled, so an activity without them leaves them
        /// null.
        /// </summary>
        public decimal? Shares { get; set; }
        public decimal? PricePerShare { get; set; }
        public string OrderType { get; set; }
        public DateTime? OrderFilled { get; set; }
    }
}
