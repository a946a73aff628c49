/*
 * Holds payment figures for one account: amount due, past due and late charges, the last payment
 * and the outstanding balance, each nullable so an unset value stays null.
 */
using System;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountPayment
    {
        public decimal? Amount { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? LateChargeDue { get; set; }
        public decimal? PastDueAmount { get; set; }
        public decimal? LastPaymentAmount { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public decimal? OutstandingBalance { get; set; }
        public int? GracePeriod { get; set; }
    }
}
