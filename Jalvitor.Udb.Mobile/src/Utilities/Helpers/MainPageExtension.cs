using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The header and status-bar colours of the app's pages, in light and dark mode, set at start
    /// from the application properties (App.ApplyAppResources).
    /// </summary>
    public static class MainPageExtension
    {
        public static Color HeaderColor { get; set; }
        public static Color DarkHeaderColor { get; set; }
        public static Color HeaderFontColor { get; set; }
        public static Color DarkHeaderFontColor { get; set; }
        public static Color StatusBarColor { get; set; }
        public static Color DarkBarColor { get; set; }
    }
}
