using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// Reading a navigation query: a key's value (null when absent), and a value as a flag.
    /// </summary>
    public static class QueryValueExtensions
    {
        /// <summary>A text as a search compares it: trimmed, and empty for none.</summary>
        public static string CleanString(this string text) => text?.Trim() ?? string.Empty;

        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> query, TKey key)
            => query.TryGetValue(key, out var value) ? value : default;

        public static bool ConvertToBool(this string value) => bool.TryParse(value?.Trim('"'), out var flag) && flag;

        /// <summary>
        /// A query's JSON value (as its sender escaped it) read as the screen's model: the members of the
        /// model it holds, a member of another shape left at its default.
        /// </summary>
        public static T DeSerialize<T>(this string json) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<T>(System.Uri.UnescapeDataString(json), new Newtonsoft.Json.JsonSerializerSettings { Error = (sender, args) => args.ErrorContext.Handled = true });
    }
}
