using System;

namespace Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio
{
    /// <summary>
    /// All three values are nullable, so a point may come without a date or a bound.
    /// </summary>
    public sealed class GoalProjectionDataItem
    {
        public decimal? High { get; set; }
        public decimal? Low { get; set; }
        public DateTime? XValue { get; set; }

        /// <summary>
        /// A point of a projection or of the past balances: its date, its amount and the amount in
        /// thousands.
        /// </summary>
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public decimal NormalizedAmount { get; set; }
    }
}
