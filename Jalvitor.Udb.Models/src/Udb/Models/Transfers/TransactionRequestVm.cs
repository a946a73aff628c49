/*
 * Flat request model for a transaction with no behavior. It names the account, milestone, amount,
 * type, deposit type and payment date, with an optional contribution year and ACH transaction id.
 */
using System;
using Jalvitor.Udb.Models.Transfers.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class TransactionRequestVm
    {
        #region Public Property

        public string AccountNumber { get; set; }
        public Guid MilestoneId { get; set; }
        public decimal Amount { get; set; }
        public TransactionType TransactionType { get; set; }
        public DepositType DepositType { get; set; }
        /// <summary>
        /// Nullable, so an absent contribution year is null rather than zero.
        /// </summary>
        public int? ContributionYear { get; set; }
        public Guid? ACHTransactionId { get; set; }
        public int AccountId { get; set; }
        public string ReceivingAccountNo { get; set; }
        public string SendingAccountNo { get; set; }
        public string ReferenceNumber { get; set; }
        public DateTime PaymentDate { get; set; }
        public AmountOptions AmountType { get; set; }

        #endregion
    }
}
