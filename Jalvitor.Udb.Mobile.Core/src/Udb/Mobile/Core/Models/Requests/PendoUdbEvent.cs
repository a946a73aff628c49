namespace Jalvitor.Udb.Mobile.Core.Models.Requests
{
    /// <summary>
    /// A Pendo event's properties: the page it happened on.
    /// </summary>
    public sealed class PendoUdbEvent
    {
        public string page { get; set; }
    }
}
