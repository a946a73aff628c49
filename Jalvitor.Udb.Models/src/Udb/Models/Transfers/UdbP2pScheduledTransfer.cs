/*
 * Describes a scheduled person-to-person transfer with a ScheduleFrequency. It is one-time only at
 * OneTime and carries an external transfer id, a confirmation number and an optional status.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using Jalvitor.Udb.Models.Transfers.Enums;

    public sealed class UdbP2pScheduledTransfer : UdbScheduledTransfer<ScheduleFrequency>, IUdbBankScheduledTransfer, IHasExternalScheduledTransferId
    {
        public override bool IsOneTime => Frequency == ScheduleFrequency.OneTime;

        public long ExternalScheduledTransferId { get; set; }

        public long ConfirmationNumber { get; set; }

        public TransferStatus? P2PTransferStatus { get; set; }
    }
}
