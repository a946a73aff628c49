using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Amounts as the app shows them: in the current culture's currency format, two decimals.
    /// </summary>
    public static class CurrencyHelper
    {
        public static string GenerateCurrencyString(decimal amount) => amount.ToString("C2", CultureInfo.CurrentCulture);
    }
}
