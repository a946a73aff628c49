using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Extensions
{
    /// <summary>
    /// Reads a resource from the dictionaries merged into the app's resources.
    /// </summary>
    public static class ResourceDictionaryExtensions
    {
        /// <summary>
        /// The first merged dictionary's value under the key, when it is a T; else T's default.
        /// </summary>
        public static T FirstOrDefaultMergedDictionaryValue<T>(this ResourceDictionary resources, string key)
            => resources.MergedDictionaries.GetValue(key) is T value ? value : default;

        /// <summary>
        /// The value of the first dictionary that holds the key, or null.
        /// </summary>
        public static object GetValue(this ICollection<ResourceDictionary> dictionaries, string key)
        {
            foreach (var dictionary in dictionaries)
            {
                if (dictionary.TryGetValue(key, out var value))
                {
                    return value;
                }
            }

            return null;
        }
    }
}
