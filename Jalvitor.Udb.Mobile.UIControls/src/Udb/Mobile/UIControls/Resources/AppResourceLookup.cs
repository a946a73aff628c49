using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Resources
{
    /// <summary>
    /// Reads a value from the running application's resources (merged dictionaries included), the
    /// place where the app's colors, fonts, sizes and styles are registered under their keys.
    /// </summary>
    internal static class AppResourceLookup
    {
        public static T Find<T>(string key, T fallback)
        {
            if (string.IsNullOrEmpty(key) || Application.Current?.Resources == null)
                return fallback;

            return Application.Current.Resources.TryGetValue(key, out object value) && value is T typed ? typed : fallback;
        }
    }
}
