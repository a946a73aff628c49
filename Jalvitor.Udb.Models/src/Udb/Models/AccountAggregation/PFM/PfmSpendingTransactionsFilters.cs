/*
 * Describes a spending transactions query in two forms: flat criteria whose getters are private,
 * and the nested Filters model with a date range, sort field, category ids and account ids.
 * Filters starts as an empty model and SortField as an empty sort, so neither is null unless
 * replaced. Date, Categories and AccountIds stay null until set.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public sealed class PfmSpendingTransactionsFilters
    {
        public IEnumerable<UdbReferenceAccount> Accounts { set; private get; }
        public String Description { set; private get; }
        public decimal? MinAmount { set; private get; }
        public decimal? MaxAmount { set; private get; }
        public DateTime? StartDate { set; private get; }
        public DateTime? EndDate { set; private get; }
        public UdbColumnOrder ColumnOrder { set; private get; }
        public bool DescendingOrder { set; private get; }
        public IEnumerable<string> Category { set; private get; }
        public TimePeroid TimePeroid { set; private get; }

        /// <summary>What the spending calls send: the dates, the order, the categories and the accounts.</summary>
        public PfmSpendingFilterModel Filters { get; set; } = new PfmSpendingFilterModel();
    }

    public sealed class PfmSpendingFilterModel
    {
        public PfmDateFilterModel Date { get; set; }
        public PfmSortField SortField { get; set; } = new PfmSortField();
        public List<int> Categories { get; set; }
        public List<string> AccountIds { get; set; }
    }

    public sealed class PfmDateFilterModel
    {
        /// <summary>
        /// Start and End are not nullable, so an unset range reads as DateTime.MinValue for both.
        /// </summary>
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public sealed class PfmSortField
    {
        public bool IsDescending { get; set; }
        public string Field { get; set; }
    }
}
