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
    }
}
