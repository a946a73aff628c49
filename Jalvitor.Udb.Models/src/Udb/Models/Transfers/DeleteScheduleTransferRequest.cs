/*
 * Holds the fields of a request to delete a scheduled transfer: the transfer and its kind, the
 * account, an occurrence, and how and from when the deletion applies.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using Jalvitor.Udb.Models.Enums;
    public sealed class DeleteScheduleTransferRequest
    {
        /// <summary>
        /// Two identifiers are carried, one numeric and one string; neither is required.
        /// </summary>
        public long DeletePaymentId { get; set; }
        public string DeleteScheduleTransferId { get; set; }
        public ScheduledTransferType TransferType { get; set; }
        public bool IsExternal { get; set; }
        public DeletionType DeletionType { get; set; }
        public ScheduledTransfer Transfer { get; set; }
        public System.DateTime EffectiveDate { get; set; }
        public int AccountId { get; set; }
        /// <summary>
        /// OccurrenceId and ScheduleTransferId are plain longs, so an unset one reads as zero.
        /// </summary>
        public long OccurrenceId { get; set; }
        public long ScheduleTransferId { get; set; }
    }
}
