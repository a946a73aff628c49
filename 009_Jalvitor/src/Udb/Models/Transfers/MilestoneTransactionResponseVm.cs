using System;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class MilestoneTransactionResponseVm : MilestoneTransactionRequestVm
    {
        public string Uuid { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedAt, so a missing completion time reads as null.
        /// </summary>
        public DateTime? CompletedAt { get; set; }
    }
}
