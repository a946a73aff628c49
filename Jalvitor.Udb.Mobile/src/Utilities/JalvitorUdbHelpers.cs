using System.Text.RegularExpressions;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// Checks of entered values.
    /// </summary>
    public static class JalvitorUdbHelpers
    {
        /// <summary>Whether the value matches the pattern (no value matches none).</summary>
        public static bool RegexFormatMatches(string format, string value) => value != null && Regex.IsMatch(value, format);
    }
}
