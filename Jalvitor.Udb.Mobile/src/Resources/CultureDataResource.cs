using System.Globalization;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The culture the app formats its dates and numbers in: the text stores' culture, else the device's.
    /// </summary>
    internal static class CultureDataResource
    {
        internal static CultureInfo Culture => AppResources.Culture ?? CultureInfo.CurrentCulture;
    }
}
