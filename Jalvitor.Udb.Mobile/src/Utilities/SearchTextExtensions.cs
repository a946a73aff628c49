using System.Linq;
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

        /// <summary>
        /// The text with its accents taken off ("Café" reads "Cafe"); no text reads as empty.
        /// </summary>
        public static string NormalizeString(this string text)
            => new string((text ?? string.Empty).Normalize(System.Text.NormalizationForm.FormD)
                .Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray())
                .Normalize(System.Text.NormalizationForm.FormC);
    }
}
