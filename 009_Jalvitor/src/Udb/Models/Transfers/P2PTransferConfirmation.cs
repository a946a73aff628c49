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
    }
}
