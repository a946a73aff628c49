using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Amounts as the app shows them: in the current culture's currency format, two decimals.
    /// </summary>
    public static class CurrencyHelper
    {
        public static string GenerateCurrencyString(decimal amount) => amount.ToString("C2", CultureInfo.CurrentCulture);

        /// <summary>The amount in currency, cut (not rounded) to cents: 12.349 reads $12.34.</summary>
        public static string FormatCurrencyWithTruncation(decimal amount) => (System.Math.Truncate(amount * 100) / 100).ToString("C2", CultureInfo.CurrentCulture);
    }
}
