namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// Sizes the shared controls lay their parts out with.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>A list row's height.</summary>
        public const double ListRowHeight = 56;

        /// <summary>The height of a list of large rows on a phone: twelve rows.</summary>
        public const double ListHeightValueInPixels = ListRowHeight * 12;

        /// <summary>The height of a list of large rows on a tablet: eighteen rows.</summary>
        public const double ListHeightValueInPixelsTablet = ListRowHeight * 18;
    }
}
