namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Holds both identifiers; TransferId and ConfirmationNumber are separate values.
    /// </summary>
    public sealed class P2PTransferConfirmation
    {
        public long TransferId { get; set; }
        public long ConfirmationNumber { get; set; }
        public Jalvitor.Udb.Models.Enums.TransferType TransferType { get; set; }
        /// <summary>How each transfer of the request ran (its execution status, CANCEL when it was cancelled).</summary>
        public System.Collections.Generic.List<P2PTransferResult> TransferResults { get; set; } = new System.Collections.Generic.List<P2PTransferResult>();
    }

    public sealed class P2PTransferResult
    {
        public string ExecutionStatus { get; set; }
    }
}
