namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The wire screens' kinds of wire: a SWIFT MT103 message or a CHIPS transfer.
    /// </summary>
    public static class WireTransferEnum
    {
        public enum WireTransferTypes
        {
            SwiftMT103,
            CHIPS
        }
    }
}
