namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The row's kind as its list sorts it (a linked account's linking state: added, updated, not added).
    /// </summary>
    public partial class FullScreenListItem
    {
        public string ItemType { get; set; }
    }
}
