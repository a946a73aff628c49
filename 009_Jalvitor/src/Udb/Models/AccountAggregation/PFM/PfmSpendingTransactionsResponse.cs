using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Adds category totals and splits to PfmTransactionsResponse.
    /// </summary>
    public sealed class PfmSpendingTransactionsResponse : PfmTransactionsResponse
    {
        public decimal AllCategoriesTotalAmount { private get; set; }
        /// <summary>
        /// A separate rounded copy of the total. Nothing here derives it from the unrounded value.
        /// </summary>
        public decimal AllCategoriesTotalAmountRound { private get; set; }
        public string ChangeLabel { private get; set; }
        public IEnumerable<CategorySplit> CategoryPercentageSplit { private get; set; }
    }

    /// <summary>
    /// One category's share of the spending total.
    /// </summary>
    public sealed class CategorySplit
    {
        public string OlbCategoryName { private get; set; }
        public decimal OlbCategoryTotalAmount { private get; set; }
        public decimal PercentageSplit { private get; set; }
        /// <summary>
        /// PercentageText is set separately from PercentageSplit and is not computed from it.
        /// </summary>
        public string PercentageText { private get; set; }
    }
}
