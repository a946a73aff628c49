namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class PastPerformanceResponse
    {
        /// <summary>The portfolio's balances and values by date (the overview's chart starts at the first).</summary>
        public System.Collections.Generic.List<PerformanceSummaryItem> BalanceSummary { get; set; } = new System.Collections.Generic.List<PerformanceSummaryItem>();
        public System.Collections.Generic.List<PerformanceSummaryItem> ValueSummary { get; set; } = new System.Collections.Generic.List<PerformanceSummaryItem>();
    }

    /// <summary>A day's amount of the past performance.</summary>
    public sealed class PerformanceSummaryItem
    {
        public System.DateTime? Date { get; set; }
        public decimal Value { get; set; }
    }
}
