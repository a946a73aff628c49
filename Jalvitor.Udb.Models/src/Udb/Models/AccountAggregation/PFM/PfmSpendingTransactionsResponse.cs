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

        /// <summary>The period's spending: its total, the accounts it was read from and its transactions, each with its category.</summary>
        public PfmAmount Total { get; set; }
        public IEnumerable<PfmReferenceAccount> ReferenceAccounts { get; set; }
        public new IEnumerable<PfmSpendingTransaction> Transactions { get; set; }

        /// <summary>The period's spending by category: each category with its split (its amount spent).</summary>
        public IEnumerable<PfmSpendingCategoryData> TransactionData { get; set; }

        /// <summary>
        /// The spending tile's chart: the answer's categories, its month and its total (AllCategoriesTotalAmount).
        /// </summary>
        public List<ExpenseCategory> ExpenseCategory { get; set; }
        public PlanSpendingRequestSummary Request { get; set; }
        public decimal TotalAmount => AllCategoriesTotalAmount;
    }

    /// <summary>One category's spending of the period: its name, code, icon and its split.</summary>
    public sealed class PfmSpendingCategoryData
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string IconUrl { get; set; }
        public string Category { get; set; }
        public string Time { get; set; }
        public List<CategorySplit> CategorySplit { get; set; }
    }

    public sealed class PfmSpendingTransaction
    {
        public PfmCategory PfmCategory { get; set; }
        public PfmAmount Amount { get; set; }
        public string Description { get; set; }
        public System.DateTime Date { get; set; }
    }

    public sealed class PfmAmount
    {
        public decimal Amount { get; set; }
    }

    /// <summary>An account the spending was read from: its id (as the all-accounts answer gives it) and its name.</summary>
    public sealed class PfmReferenceAccount
    {
        public long Id { get; set; }
        public string DisplayName { get; set; }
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

        /// <summary>The split's amount and its category (code and icon).</summary>
        public PfmAmount Amount { get; set; }
        public PfmCategory Category { get; set; }
    }
}
