/*
 * Flat response model for a transaction's outcome with no behavior. It holds the transaction's
 * ids, account, type, status and reason, an optional contribution year, a peer-to-peer transfer
 * confirmation and a transfer id.
 */
using System;
using Jalvitor.Udb.Models.Transfers.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class TransactionResponseVm
    {
        #region Public Property

        public decimal Amount { get; set; }
        public Guid TransactionGroupId { get; set; }
        public Guid Uuid { get; set; }
        public Guid ClientId { get; set; }
        public string AccountNumber { get; set; }
        public TransactionType TransactionType { get; set; }
        public string DetailType { get; set; }
        public string Status { get; set; }
        public Guid MilestoneId { get; set; }
        public string Reason { get; set; }
        public int? ContributionYear { get; set; }
        /// <summary>
        /// Reference-typed, so it is null unless a confirmation is assigned.
        /// </summary>
        public P2PTransferConfirmation P2PTransferConfirmation { get; set; }
        public string TransferType { get; set; }
        public long TransferId { get; set; }

        #endregion
    }
}
