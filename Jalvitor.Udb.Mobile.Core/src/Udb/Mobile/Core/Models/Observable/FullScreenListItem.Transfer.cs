namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>A confirmation's row: its title, subtitle, detail line and icon (with its size), and whether its icon shows.</summary>
    public partial class FullScreenListItem
    {
        public string ListTitle { get; set; }
        public string ListSubtitle { get; set; }
        public string ListDetail { get; set; }
        public string ListIcon { get; set; }
        public Xamarin.Forms.Size ListIconSize { get; set; }
        public bool ListVisible { get; set; }
    }
}
