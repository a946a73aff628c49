using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The text forms the invest lists search and read with.
    /// </summary>
    public static class SearchTextExtensions
    {
        /// <summary>
        /// The text as a search compares it: trimmed and lower-case; no text reads as empty.
        /// </summary>
        public static string CleanUpText(this string text) => (text ?? string.Empty).Trim().ToLowerInvariant();

        /// <summary>
        /// The value the JSON text holds.
        /// </summary>
        public static T FromJson<T>(this string json) => JsonConvert.DeserializeObject<T>(json);
    }
}
