using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Filters for spending transactions. Every nullable bound can be left null.
    /// </summary>
    public sealed class PfmSpendingTransactionsFilters
    {
        public IEnumerable<UdbReferenceAccount> Accounts { set; private get; }
        public String Description { set; private get; }
        /// <summary>
        /// MinAmount is not checked against MaxAmount, so a reversed pair is accepted as it is.
        /// </summary>
        public decimal? MinAmount { set; private get; }
        public decimal? MaxAmount { set; private get; }
        /// <summary>
        /// The date range is not checked either. TimePeroid is a separate field.
        /// </summary>
        public DateTime? StartDate { set; private get; }
        public DateTime? EndDate { set; private get; }
        public UdbColumnOrder ColumnOrder { set; private get; }
        public bool DescendingOrder { set; private get; }
        public IEnumerable<string> Category { set; private get; }
        public TimePeroid TimePeroid { set; private get; }
    }
}
