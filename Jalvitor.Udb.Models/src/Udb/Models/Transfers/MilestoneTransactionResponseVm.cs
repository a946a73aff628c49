/*
 * Adds identifiers, creation and completion times, the raw API response and account names to the
 * fields of the milestone transfer request.
 */
using System;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Through inheritance, each request property and its Required attribute also appears and
    /// validates here.
    /// </summary>
    public sealed class MilestoneTransactionResponseVm : MilestoneTransactionRequestVm
    {
        public string Uuid { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedAt, so a missing completion time reads as null.
        /// </summary>
        public DateTime? CompletedAt { get; set; }
        public long TransferId { get; set; }
        public string ApiResponse { get; set; }
        public string ResponseType { get; set; }
        public string SendingAccountName { get; set; }
        public string ReceivingAccountName { get; set; }
        public string TransferType { get; set; }
    }
}
