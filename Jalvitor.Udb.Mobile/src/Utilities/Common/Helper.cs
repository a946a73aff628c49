using System;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Common
{
    /// <summary>
    /// The app's style resources by key: a view's own resources first, then the app's (with the
    /// dictionaries merged into them); a named dictionary of the app's resources joins them when
    /// it is added.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Merges the app's resource dictionary of that name into the app's resources (once), or
        /// takes it out again when <paramref name="add"/> is false.
        /// </summary>
        public static void AddDynamicStyleResource(bool add, string resourceName)
        {
            var resources = Application.Current?.Resources;
            if (resources == null || !resources.TryGetValue(resourceName, out var value) || !(value is ResourceDictionary dictionary))
                return;
            var merged = resources.MergedDictionaries.Contains(dictionary);
            if (add && !merged)
                resources.MergedDictionaries.Add(dictionary);
            else if (!add && merged)
                resources.MergedDictionaries.Remove(dictionary);
        }

        /// <summary>
        /// The resource of that key and type: the element's own, else the app's; the type's default
        /// value when neither holds one of that type.
        /// </summary>
        public static object GetDynamicStyleResource(VisualElement element, Type type, string key)
        {
            foreach (var resources in new[] { element?.Resources, Application.Current?.Resources }.Where(r => r != null))
            {
                if (resources.TryGetValue(key, out var value) && type.IsInstanceOfType(value))
                    return value;
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
