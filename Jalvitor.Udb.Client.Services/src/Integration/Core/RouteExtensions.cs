using System;
using System.Globalization;
using System.Linq;

namespace Integration.Core
{
    public static class RouteExtensions
    {
        /// <summary>
        /// Fills the route's {0}, {1}, ... with the values in their invariant text.
        /// </summary>
        public static string Expand(this string route, params object[] values)
        {
            return string.Format(CultureInfo.InvariantCulture, route, values);
        }
    }

    /// <summary>
    /// Fixed-width forms of the values the Web API routes carry.
    /// </summary>
    public static class WebApiJustification
    {
        /// <summary>
        /// The value trimmed, then cut or padded to the length: padded with the character on the left
        /// when padLeft (an account number 123 at 10 with '0' gives 0000000123), else on the right;
        /// a longer value keeps its last characters when padLeft, else its first.
        /// </summary>
        public static string LeftAlignAndTrim(string value, int length, char padding, bool padLeft)
        {
            var text = (value ?? string.Empty).Trim();
            if (text.Length > length) return padLeft ? text.Substring(text.Length - length) : text.Substring(0, length);
            return padLeft ? text.PadLeft(length, padding) : text.PadRight(length, padding);
        }
    }
}
