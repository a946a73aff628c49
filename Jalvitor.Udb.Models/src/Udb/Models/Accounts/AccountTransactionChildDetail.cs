/*
 * Holds one child line of a transaction, kept in AccountTransaction.ChildDetails, with its own
 * description, date, type, amount, balance and pending flag.
 */
using System;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountTransactionChildDetail
    {
        public string Description { get; set; }
        public DateTime PostedDate { get; set; }
        public string Type { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public bool IsPending { get; set; }
    }
}
