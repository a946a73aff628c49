using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// The formats the transfer review shows: an amount as money, a day as MM/dd/yyyy, a
    /// frequency's name with its first letter capital (WEEKLY: Weekly).
    /// </summary>
    public static class TransferFormatExtensions
    {
        public static string FormatNullableDecimal(this decimal? value)
            => value?.ToString("C2", CultureInfo.GetCultureInfo("en-US")) ?? string.Empty;

        public static string ToFormattedString(this DateTime date) => date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

        public static string ToFormatted(this string value)
            => string.IsNullOrEmpty(value) ? value : char.ToUpperInvariant(value[0]) + value.Substring(1).ToLowerInvariant();
    }

    /// <summary>
    /// Account numbers as the screens show them.
    /// </summary>
    public static class GlobalMethods
    {
        /// <summary>The number's last four digits.</summary>
        public static string TrimAccountNumber(string accountNumber)
            => accountNumber?.Length > 4 ? accountNumber.Substring(accountNumber.Length - 4) : accountNumber;
    }
}
