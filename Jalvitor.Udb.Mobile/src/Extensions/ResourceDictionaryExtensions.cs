using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The lookup a page makes for a style before its own resources are loaded (the pages name it on
    /// their Resources): the key is looked for as a dynamic resource is, in the dictionary and then
    /// in the application's resources.
    /// </summary>
    public static class ResourceDictionaryExtensions
    {
        public static bool TryGetDynamicResourceValue<T>(this ResourceDictionary resources, string key, out T value)
        {
            object found = null;
            if ((resources.TryGetValue(key, out found) || Application.Current?.Resources?.TryGetValue(key, out found) == true) && found is T typed)
            {
                value = typed;
                return true;
            }
            value = default;
            return false;
        }
    }
}
