namespace Jalvitor.Udb.Mobile.Core.Utilities.Controls
{
    /// <summary>
    /// Glyphs of the icon font that FontImageSources show.
    /// </summary>
    public static class IconFont
    {
        public const string ChevronRight = "\u203A";
    }
}
