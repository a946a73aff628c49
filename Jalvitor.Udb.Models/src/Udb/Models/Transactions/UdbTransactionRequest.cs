using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// Selects accounts from each source plus shared date and row limits. Each id array picks which
    /// source to query.
    /// </summary>
    public sealed class UdbTransactionRequest
    {
        public int[] InternalAccountIds { get; set; }
        public int[] AggregatedAccountIds { get; set; }
        public string[] InvestAccountNumbers { get; set; }
        public string[] RiaAccountNumbers { get; set; }
        public bool IncludeHistoricalBalance { get; set; }
        /// <summary>
        /// Date bounds apply across every source in one request.
        /// </summary>
        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }
        public bool IncludePending { get; set; }
        /// <summary>
        /// Zero is a valid value too, since an int defaults to 0.
        /// </summary>
        public int RowsLimit { get; set; }
        public IEnumerable<string> PfmCategory { get; set; }

        //Filters
        public UdbMpInvestTransactionFilters MpTransactionsFilters { get; set; }

        // The one account an invest activity list asks for, and how the app names it.
        public string AccountNumber { get; set; }
        public string AccountDescription { get; set; }
        public string SessionId { get; set; }
        public FundingSource FundingSourceType { get; set; }
        public WireTypeSource WireType { get; set; }
        public string Operation { get; set; }

        // The portfolio's activity request: its days, whether foreign and mock items are in, the
        // category's keys (a symbol), the account by id and the kinds of transaction.
        public DateTime OpenDate { get; set; }
        public DateTime CloseDate { get; set; }
        public bool IncludeForeign { get; set; }
        public bool UseMock { get; set; }
        public IDictionary<string, string> Category { get; set; }
        public int AccountIdentifier { get; set; }
        public List<TransactionTypes> TransactionTypes { get; set; }
    }

    /// <summary>The kinds of transaction an activity request names.</summary>
    public enum TransactionTypes
    {
        AllTransactions,
        InvestTransactions,
        AchReceipt,
        AchDisbursement,
        Journal,
        InvestOrder,
        InvestTransaction,
        InvestSubTransaction,
        Interest,
        Transfer
    }
}
