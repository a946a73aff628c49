namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The enrollment screens' header: its title, logo, left and right icons and colour, kept in
    /// the cache for the header to read.
    /// </summary>
    public sealed class TopHeaderModel
    {
        public string Title { get; set; }
        public bool ShowLogo { get; set; }
        public bool HideLeftIcon { get; set; }
        public bool ShowRightIcon { get; set; }
        public bool HideRighticonText { get; set; }
        public string ImageLeft { get; set; }
        public string LeftIconText { get; set; }
        public string LeftIconImage { get; set; }
        public string BackgroundColor { get; set; }
    }
}
