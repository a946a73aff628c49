/*
 * Filters for listing invest transactions: free text, a period number, amount and date ranges,
 * milestone ids, categories, a transaction number and a subset flag.
 */
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.Utilities;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transactions
{
    public sealed class UdbMpInvestTransactionFilters
    {
        public string Search { get; set; }
        /// <summary>
        /// Nullable, like Transaction, so null means that filter is not given.
        /// </summary>
        public int? DatePeriod { get; set; }
        public RangeFilter<decimal?> AmountRange { get; set; }
        public RangeFilter<DateTime?> DateRange { get; set; }
        public IEnumerable<Guid> MilestoneId { get; set; }
        public IEnumerable<TransactionCategory> Categories { get; set; }
        public int? Transaction { get; set; }
        public bool ListSubset { get; set; }
    }
}
