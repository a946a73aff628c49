namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Asks for the details of one scheduled transfer within an account.
    /// </summary>
    public sealed class ScheduledDetailsRequest
    {
        private long _AccountId;
        public long AccountId { get => _AccountId; set => _AccountId = value; }

        private ScheduledTransfer _ScheduledTransfer;
        public ScheduledTransfer ScheduledTransfer { get => _ScheduledTransfer; set => _ScheduledTransfer = value; }

        public Jalvitor.Udb.Models.Enums.ScheduledTransferType TransferType { get; set; }
    }
}
