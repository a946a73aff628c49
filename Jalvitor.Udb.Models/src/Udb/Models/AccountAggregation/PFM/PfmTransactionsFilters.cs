/*
 * Plain settable criteria for a transaction query: which accounts, which page, text, amount and
 * date bounds, column order and direction, categories and intervals. It has no logic, checks no
 * values and sets no defaults, so each field holds whatever the caller put in it.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Transactions;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public sealed partial class PfmTransactionsFilters
    {
        public IEnumerable<UdbReferenceAccount> Accounts { get; set; }
        /// <summary>The ids of the reference accounts whose transactions are asked for, and the page of them.</summary>
        public List<long> OrderedReferenceAccountIds { get; set; }
        /// <summary>
        /// Both ints are 0 when unset, and nothing here keeps them positive.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both amount bounds are nullable, and no check here keeps MinAmount at or below
        /// MaxAmount.
        /// </summary>
        public decimal? MinAmount { get; set; }
        public decimal? MaxAmount { get; set; }
        /// <summary>
        /// The date bounds can also be null, and nothing orders StartDate before EndDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public UdbColumnOrder ColumnOrder { get; set; }
        public bool DescendingOrder { get; set; }
        public string Category { get; set; }
        public NetworthInterval Interval { get; set; }
        public UdbMpInvestTransactionFilters MpTransactionsFilters { get; set; }
        /// <summary>
        /// A plain string held beside the single Interval value; no format for it is given here.
        /// </summary>
        public string Intervals { get; set; }
        public List<string> AccountIds { get; set; }
        public List<string> Categories { get; set; }
    }
}
