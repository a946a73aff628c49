using System.Text.RegularExpressions;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// Text clean-up for the texts a control shows and reads out.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The punctuation that closes a word or a sentence (a period, comma, colon, semicolon,
        /// question or exclamation mark before a space or the end); a period or colon inside a word
        /// or a number stays.
        /// </summary>
        private static readonly Regex PunctuationPattern = new Regex(@"[.,;:!?]+(?=\s|$)", RegexOptions.Compiled);

        public static string RemovePunctuationByPattern(this string text) => PunctuationPattern.Replace(text, string.Empty);

        /// <summary>
        /// A US phone number: ten digits, the area code and exchange optionally set apart
        /// ("5550142000", "555-014-2000", "(555) 014-2000").
        /// </summary>
        private static readonly Regex PhonePattern = new Regex(@"^(\d{3}|\(\d{3}\) ?)[ -]?\d{3}[ -]?\d{4}$", RegexOptions.Compiled);

        public static bool IsPhoneValid(this string text) => text != null && PhonePattern.IsMatch(text);

        /// <summary>
        /// Whether a bank's logo names no picture the app can load: no web address.
        /// </summary>
        public static bool IsLogoErrorPicture(this string logo)
            => !System.Uri.TryCreate(logo, System.UriKind.Absolute, out var uri) || (uri.Scheme != System.Uri.UriSchemeHttp && uri.Scheme != System.Uri.UriSchemeHttps);
        /// <summary>
        /// Replaces each word of <paramref name="words"/> with the replacement at the same place.
        /// </summary>
        public static string ReplaceWords(string text, string[] words, string[] replacements)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            for (var index = 0; index < words.Length && index < replacements.Length; index++)
                text = text.Replace(words[index], replacements[index]);
            return text;
        }

        /// <summary>
        /// The background declarations of the text's styles; the terms are shown on the page's own background.
        /// </summary>
        private static readonly Regex BackgroundPattern = new Regex(@"background(-color)?\s*:[^;""']*;?", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// The text without the background its styles set.
        /// </summary>
        public static string RemoveFinalEventBackground(string text)
            => string.IsNullOrEmpty(text) ? text : BackgroundPattern.Replace(text, string.Empty);
    }
}
