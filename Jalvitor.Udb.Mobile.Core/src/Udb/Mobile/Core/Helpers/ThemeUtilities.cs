using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The app's theme as the device reports it.
    /// </summary>
    public static class ThemeUtilities
    {
        /// <summary>
        /// True when the running application's theme is dark; false before an application runs.
        /// </summary>
        public static bool IsDarkMode() => Application.Current?.RequestedTheme == OSAppTheme.Dark;
    }
}
