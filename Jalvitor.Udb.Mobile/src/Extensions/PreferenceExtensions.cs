using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Extensions
{
    /// <summary>
    /// A preference read by its key, through the app's local storage.
    /// </summary>
    public static class PreferenceExtensions
    {
        public static string GetPreference(this string key, string defaultValue)
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILocalStorageManager>().GetPreference(key, defaultValue);
    }
}
