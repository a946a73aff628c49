namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// Holds the data of the app's pages; the credit score history tile reads it as an <see cref="AlloyPageData"/>.
    /// </summary>
    public sealed class PageDataManager
    {
        public object PageData { get; set; } = new AlloyPageData();
    }

    /// <summary>
    /// The page data the tiles read: whether the page is the fourth part of the get-cash flow (the history tile
    /// then hides its icon and label).
    /// </summary>
    public sealed class AlloyPageData
    {
        public bool IsGetCashPart4 { get; set; }
    }
}
