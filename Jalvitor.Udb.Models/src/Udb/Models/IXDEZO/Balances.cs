/*
 * Summarizes account value: total value, change and percentage since the prior day, and balance
 * series keyed by string.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class Balances
    {
        /// <summary>
        /// BalancesAvailable is true only when this dictionary is non-null with at least one entry,
        /// and being computed it is left out of Newtonsoft JSON.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Jalvitor.Udb.Models.IXDEZO.BalanceIntervals> Interval { get; set; }

        public decimal TotalValue { get; set; }

        public decimal DifferencePriorToday { get; set; }

        public decimal PercentagePriorToday { get; set; }

        /// <summary>Whether the service gave the value over any time range.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool BalancesAvailable => Interval != null && Interval.Count > 0;
    }
}
