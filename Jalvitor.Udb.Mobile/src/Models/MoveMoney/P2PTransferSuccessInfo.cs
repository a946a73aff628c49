namespace Jalvitor.Udb.Mobile.Models.MoveMoney
{
    /// <summary>
    /// A P2P transfer that was sent, with the text that says when it runs.
    /// </summary>
    public sealed class P2PTransferSuccessInfo
    {
        public P2PTransferSuccessInfo(P2PTransferInformation transfer, string message)
        {
            Transfer = transfer;
            Message = message;
        }

        public P2PTransferInformation Transfer { get; }
        public string Message { get; }
    }
}
