namespace Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu
{
    /// <summary>
    /// One entry of a vertical, as the help centre lists it: its title, subtitle, address and image.
    /// </summary>
    public sealed class VerticalItem
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Url { get; set; }
        public string Image { get; set; }
    }
}
