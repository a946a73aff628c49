namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A row of a full-screen list that carries the item it shows (TKey: the kind of the item's key).
    /// </summary>
    public sealed class FullScreenListItem<TItem, TKey> : FullScreenListItem
    {
        public TItem Item { get; set; }
    }
}
