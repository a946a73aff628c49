using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// A spending category of a month: what was spent in it, its name, id and kind, its colour (hex) and
    /// its transactions.
    /// </summary>
    public sealed class ExpenseCategory
    {
        public decimal Amount { get; set; }
        public string Category { get; set; }
        public int CategoryId { get; set; }
        public string CategoryType { get; set; }
        public string Hexcolour { get; set; }
        public IEnumerable<PfmSpendingTransaction> Transactions { get; set; }
    }

    /// <summary>
    /// The month a spending answer covers: months back from this one, and its year.
    /// </summary>
    public sealed class PlanSpendingRequestSummary
    {
        public int Month { get; set; }
        public int Year { get; set; }
    }
}
