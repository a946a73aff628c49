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
    }
}
