namespace Jalvitor.Udb.Models.Transactions
{
    using System.Collections.Generic;
    using Enums;

    /// <summary>
    /// A request for transaction information
    /// </summary>
    public sealed class TransactionRequest
    {
        /// <summary>
        /// A set of all the account ids
        /// </summary>
        public IEnumerable<int> AccountIds { get; set; }

        /// <summary>
        /// Number of days in the range to return
        /// </summary>
        public TransactionsDays RangeDays { get; set; }
    }
}
