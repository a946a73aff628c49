namespace Jalvitor.Udb.Mobile.Core.Models.Helpers
{
    /// <summary>
    /// What a web view page is opened with: its content (a page's address or markup) and whether
    /// it is shown whole.
    /// </summary>
    public sealed class VerticalItemModel
    {
        public bool seeAll { get; set; }
        public object model { get; set; }
    }
}
