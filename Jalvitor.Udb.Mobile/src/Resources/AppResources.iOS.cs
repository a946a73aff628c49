using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the iOS start and tab bar (the tab titles) read, each under its own name (null while the store has none);
    /// Grey13 is the app's colour of that key (Color.Default while the app's resources hold none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string IntroductionLogoJson => ResourceManager.GetString(nameof(IntroductionLogoJson), Culture);
        internal static string ApplicationLoadMethod => ResourceManager.GetString(nameof(ApplicationLoadMethod), Culture);
        internal static string TabbarPrebriefTextForiOS => ResourceManager.GetString(nameof(TabbarPrebriefTextForiOS), Culture);
        internal static string NavigationDebrief => ResourceManager.GetString(nameof(NavigationDebrief), Culture);
        internal static string TabbarLeadsText => ResourceManager.GetString(nameof(TabbarLeadsText), Culture);

        internal static Color Grey13 =>
            Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(nameof(Grey13), out var value) && value is Color color
                ? color : Color.Default;
    }
}
