using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Message payload for a wire request; the structured request sits in WireTransferDetails.
    /// </summary>
    public sealed class WireTransfer
    {
        public string Body { get; set; }
        public string Subject { get; set; }
        public string RecipientName { get; set; }
        public decimal Amount { get; set; }
        public string AccountFrom { get; set; }
        public string RecipientBank { get; set; }
        public int BrandId { get; set; }
        public WireTransferDetails WireTransferDetails { get; set; }
    }
}
