using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    /// <summary>Amounts as the account rows show them.</summary>
    public static class HelperControls
    {
        /// <summary>The amount in US dollars, e.g. $1,234.50 (none: $0.00).</summary>
        public static string ConvertToMoney(decimal? amount) => (amount ?? 0m).ToString("C", CultureInfo.GetCultureInfo("en-US"));
    }
}
