/*
 * Carries a list of bank transactions together with the fields of one transaction, each set
 * independently.
 */
namespace Jalvitor.Udb.Models.Transactions
{
    using System.Collections.Generic;

    public sealed class TransactionResponse
    {
        public IEnumerable<BankTransaction> Transactions { get; set; }

        /// <summary>One transaction's details: its id, posted day and its two accounts.</summary>
        public long Id { get; set; }
        public System.DateTime PostedDateCalendar { get; set; }
        /// <summary>
        /// Held apart from SourceAccount; this class never derives one from the other, so callers
        /// must set both together.
        /// </summary>
        public int SourceAccountId { get; set; }
        public Jalvitor.Udb.Models.Accounts.AccountListItem SourceAccount { get; set; }
        public Jalvitor.Udb.Models.Accounts.AccountListItem DestinationAccount { get; set; }
    }
}
