namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Details of a scheduled item. The flags tell which of three parts, a payment, a transfer or a
    /// P2P transfer, was filled in.
    /// </summary>
    public sealed class ScheduledDetailsResponse
    {
        /// <summary>The external account a transfer goes to, and the masked last four digits of its
        /// account (an external transfer) or of the account it comes from (an internal one).</summary>
        public string ExternalToAccountNickname { get; set; }
        public string AccountNumberLast4 { get; set; }
        public string FromAccountNumberLast4 { get; set; }

        private ScheduledTransferDetails _TransferDetails;
        public ScheduledTransferDetails TransferDetails { set => _TransferDetails = value; }

        private ScheduledPaymentsDetails _PaymentsDetails;
        public ScheduledPaymentsDetails PaymentsDetails { set => _PaymentsDetails = value; }

        private P2PPostedTransferResponse _P2PTransferDetail;
        public P2PPostedTransferResponse P2PTransferDetail { set => _P2PTransferDetail = value; }

        /// <summary>
        /// Each flag only tests for non-null, so more than one can be true when several parts are
        /// set.
        /// </summary>
        public bool IsPayment => null != _PaymentsDetails;

        public bool IsTransfer => null != _TransferDetails;

        public bool IsP2P => null != _P2PTransferDetail;

        /// <summary>The scheduled payment's frequency, amount and date, as an edited loan payment reads them.</summary>
        public ScheduledTransferRequestFrequency ScheduledTransferRequestFrequency { get; set; }
        public decimal TransferAmount { get; set; }
        public System.DateTime ScheduledDate { get; set; }

        // The details screen's answer: the transfers of the series asked for, and their total.
        public System.Collections.Generic.List<ScheduledTransferDetails> scheduledTransferDetails { get; set; }
        public ScheduledTransferDetailsSummary scheduledTransferDetailsSummary { get; set; }
    }

    public enum ScheduledTransferRequestFrequency
    {
        OneTime,
        Recurring
    }
}
