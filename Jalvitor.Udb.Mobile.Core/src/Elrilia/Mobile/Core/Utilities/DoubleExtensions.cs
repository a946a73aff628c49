using System;
using System.Globalization;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>
    /// Balance text of the Elrilia tiles.
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>
        /// The balance as US dollars with two decimals, the sign split off in front of the symbol
        /// ("-$1,234.50"); without the symbol when withSymbol is false ("-1,234.50").
        /// </summary>
        public static string ToAccountBalanceSplit(this double value, bool withSymbol)
        {
            var amount = Math.Abs(value).ToString("N2", CultureInfo.GetCultureInfo("en-US"));
            return (value < 0 ? "-" : string.Empty) + (withSymbol ? "$" : string.Empty) + amount;
        }
    }
}
