using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// Reading a resource by key.
    /// </summary>
    public static class ResourceDictionaryExtensions
    {
        /// <summary>The resource under the key (merged dictionaries included), or null when there is none.</summary>
        public static object GetValueOrDefault(this ResourceDictionary resources, string key) =>
            resources.TryGetValue(key, out var value) ? value : null;
    }
}
