using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The texts the app falls back on when nothing else is given (the error alert's title,
    /// message and button), read by entry name from ApplicationFinalStrings.resx.
    /// </summary>
    internal static class ApplicationFinalStrings
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.ApplicationFinalStrings", typeof(ApplicationFinalStrings).Assembly);

        internal static string DefaultErrorTitle => ResourceManager.GetString("DefaultErrorTitle", resourceCulture);
        internal static string DefaultErrorMessage => ResourceManager.GetString("DefaultErrorMessage", resourceCulture);
        internal static string DefaultOkButton => ResourceManager.GetString("DefaultOkButton", resourceCulture);
    }
}
