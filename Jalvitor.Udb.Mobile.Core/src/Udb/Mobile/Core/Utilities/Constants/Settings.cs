namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Keys and values of the app's stored settings.
    /// </summary>
    public static class Settings
    {
        public const string StatusBarState = nameof(StatusBarState);

        public const string OnlineBankingStatusBarState = "OnlineBanking";

        /// <summary>The app's language (the current UI culture's name).</summary>
        public static string CurrentLanguage => global::System.Globalization.CultureInfo.CurrentUICulture.Name;

        /// <summary>
        /// Whether the app follows the device's light or dark theme, and whether the updated UI features are on:
        /// the stored settings of those names, off until set.
        /// </summary>
        public static bool ThemeChangedEnabled => Jalvitor.Udb.Mobile.Core.Services.General.Preferences.Get(nameof(ThemeChangedEnabled), false);

        public static bool IsEnableUpdatedUIFeatures => Jalvitor.Udb.Mobile.Core.Services.General.Preferences.Get(nameof(IsEnableUpdatedUIFeatures), false);
    }
}
