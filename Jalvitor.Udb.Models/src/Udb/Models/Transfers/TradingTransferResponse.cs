/*
 * Response from a trading transfer: its request id and whether a warning was raised.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class TradingTransferResponse
    {
        #region Public Property

        public string RequestId { get; set; }
        public bool Warning { get; set; }

        #endregion
    }
}
