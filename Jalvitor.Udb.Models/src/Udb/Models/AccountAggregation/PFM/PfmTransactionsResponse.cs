/*
 * Carries a query result: one sequence of transactions with a Count, plus three separately typed
 * lists of investment transactions, all settable and unchecked.
 */
using Jalvitor.Udb.Models.Transactions;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public partial class PfmTransactionsResponse
    {
        public IEnumerable<PfmTransaction> Transactions { get; set; }
        /// <summary>
        /// Count is set on its own, and no code here ties it to the length of Transactions.
        /// </summary>
        public int Count { get; set; }

        public List<UdbInvestTransaction> SdtInvestTransactions { get; set; }
        public List<UdbMpInvestTransaction> MpInvestTransactions { get; set; }
        public List<UdbRiaTransaction> RiaTransactions { get; set; }
    }
}
