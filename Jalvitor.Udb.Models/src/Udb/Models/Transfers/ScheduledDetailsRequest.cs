using System;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Asks for the details of one scheduled transfer within an account.
    /// </summary>
    public sealed class ScheduledDetailsRequest
    {
        public ScheduledDetailsRequest() { }

        /// <summary>The scheduled transfer of this id, external when the type says so.</summary>
        public ScheduledDetailsRequest(long transferId, Jalvitor.Udb.Models.Enums.TransferType transferType)
        {
            _ScheduledTransfer = new ScheduledTransfer { Id = transferId, IsExternal = transferType == Jalvitor.Udb.Models.Enums.TransferType.External };
        }

        private long _AccountId;
        public long AccountId { get => _AccountId; set => _AccountId = value; }

        private ScheduledTransfer _ScheduledTransfer;
        public ScheduledTransfer ScheduledTransfer { get => _ScheduledTransfer; set => _ScheduledTransfer = value; }

        public Jalvitor.Udb.Models.Enums.ScheduledTransferType TransferType { get; set; }

        // The details screen's request: which list (SCHEDULED, ALL), the transfer, its account and payee.
        public string Type { get; set; }
        public string TransactionID { get; set; }
        public Guid BankAccountId { get; set; }
        public string PayeeID { get; set; }
    }
}
