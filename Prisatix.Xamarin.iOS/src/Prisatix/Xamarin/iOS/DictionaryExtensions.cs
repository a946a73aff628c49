using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::Foundation;
    using global::System;
    using global::System.Collections.Generic;

    internal static class DictionaryExtensions
    {
        /// <summary>
        /// The entries as a native dictionary (string keys, values as NSObject); null stays null.
        /// </summary>
        internal static NSDictionary entriesToNSDictionary(this Dictionary<String, Object> entries)
        {
            if (entries == null)
            {
                return null;
            }
            var dictionary = new NSMutableDictionary();
            foreach (var entry in entries)
            {
                dictionary[entry.Key] = NSObject.FromObject(entry.Value);
            }
            return dictionary;
        }
    }
}
