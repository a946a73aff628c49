namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    /// <summary>
    /// Tells the pending P2P transfers' list to load again.
    /// </summary>
    public sealed class RefreshRPMessage
    {
        public bool Refresh { get; set; }
    }
}
