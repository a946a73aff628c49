namespace Jalvitor.Udb.Models.Transactions
{
    using System.Collections.Generic;

    /// <summary>
    /// Transactions may be null when the response was never filled.
    /// </summary>
    public sealed class TransactionResponse
    {
        public IEnumerable<BankTransaction> Transactions { get; set; }
    }
}
