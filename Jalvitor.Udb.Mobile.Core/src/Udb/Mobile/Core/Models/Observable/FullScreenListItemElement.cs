namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The top line of a full-screen list row; the filter screens find a row by its text.
    /// </summary>
    public sealed class FullScreenListItemElement
    {
        public string TopLeftText { get; set; }
    }
}
