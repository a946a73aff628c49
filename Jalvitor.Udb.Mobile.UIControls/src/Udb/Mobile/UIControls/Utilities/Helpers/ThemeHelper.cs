using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Utilities.Helpers
{
    /// <summary>
    /// The theme the app runs in.
    /// </summary>
    public static class ThemeHelper
    {
        public static bool IsDarkTheme => Jalvitor.Udb.Mobile.Core.Helpers.ThemeUtilities.IsDarkMode();
    }
}
