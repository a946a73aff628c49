using System.Text.RegularExpressions;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// Checks of typed text against the patterns its name says.
    /// </summary>
    public static class StringRegexExtensions
    {
        /// <summary>
        /// The text is a plain decimal number (digits, at most one point with digits after it).
        /// </summary>
        public static bool MatchesDoubleRegex(this string value) =>
            value != null && Regex.IsMatch(value, @"^\d+(\.\d+)?$");
    }
}
