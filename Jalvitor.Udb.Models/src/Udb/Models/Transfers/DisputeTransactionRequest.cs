/*
 * Gathers what a dispute needs: the account, the disputed transactions, any lost debit cards and a
 * free-text reason.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class DisputeTransactionRequest
    {
        public AccountDetail Account { get; set; }
        public List<AccountTransaction> Transactions { get; set; }
        public List<DebitCard> LostCards { get; set; }
        public string DisputeReason { get; set; }
    }
}
