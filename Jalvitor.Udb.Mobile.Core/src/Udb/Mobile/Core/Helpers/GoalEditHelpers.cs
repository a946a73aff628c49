using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Amounts and dates as the goal screens show them.
    /// </summary>
    public static class WebScrapingHelper
    {
        private static readonly CultureInfo UsCulture = CultureInfo.GetCultureInfo("en-US");

        public static DateTime AddYears(DateTime date, int years) => date.AddYears(years);

        /// <summary>The value with thousand separators (1,234.56), as money where asked, without cents where asked.</summary>
        public static string SetThousandSeparators(decimal value, bool asCurrency, bool withoutDecimals = false)
            => value.ToString((asCurrency ? "C" : "N") + (withoutDecimals ? "0" : "2"), UsCulture);

        /// <summary>The price as a monthly value ("$1,234.56/mo"), or a yearly one.</summary>
        public static string FormatPriceToMonthsValue(string price, bool yearly = false)
            => string.IsNullOrEmpty(price) ? price : price + (yearly ? "/yr" : "/mo");
    }

    /// <summary>An amount typed into an entry, read.</summary>
    public sealed class AmountInput
    {
        public bool GoodValue { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>A whole number typed into an entry, read.</summary>
    public sealed class IntegerInput
    {
        public bool GoodValue { get; set; }
        public int Lenght { get; set; }
        public int Integer { get; set; }
    }

    /// <summary>
    /// Reads what the goal entries hold: an amount of money, a whole number.
    /// </summary>
    public static class InputValidationHelper
    {
        /// <summary>An amount ("$1,234.50", "1234.5"): good when it reads as money with at most two decimals and is not negative unless allowed.</summary>
        public static AmountInput FormatAmount(string value, bool allowNegative)
        {
            var text = value?.Trim() ?? string.Empty;
            var read = decimal.TryParse(text, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"), out var amount);
            return new AmountInput
            {
                Amount = read ? amount : 0,
                GoodValue = read && (allowNegative || amount >= 0) && decimal.Round(amount, 2) == amount
            };
        }

        /// <summary>A whole number of digits only: good when it has one or more digits, no sign unless allowed, and no leading zero unless allowed.</summary>
        public static IntegerInput FormatIntegerValue(string value, bool allowNegative, bool allowLeadingZero)
        {
            var text = value?.Trim() ?? string.Empty;
            var digits = allowNegative && text.StartsWith("-") ? text.Substring(1) : text;
            var good = digits.Length > 0 && digits.All(char.IsDigit) && (allowLeadingZero || digits.Length == 1 || digits[0] != '0')
                && int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _);
            return new IntegerInput
            {
                GoodValue = good,
                Lenght = text.Length,
                Integer = good ? int.Parse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) : 0
            };
        }
    }

    /// <summary>
    /// Keys of what the app keeps in the device's secure storage.
    /// </summary>
    public static class StorageConstants
    {
        public const string Key_MFAPendingMessage = nameof(Key_MFAPendingMessage);
        public const string Key_MFACodeFromWS = nameof(Key_MFACodeFromWS);
    }

    /// <summary>
    /// Back-end calls of the goal edit: they go through the invest handler and throw on failure.
    /// </summary>
    public static class RestService
    {
        public static Task<Milestone> UpdateMilestoneInfoAsync(string itemId, Milestone milestone)
            => AppContainer.Instance.Resolve<IInvestApiHandler>().UpdateMilestoneInfo(itemId, milestone);
    }

    /// <summary>
    /// Texts of stored and typed values read as what they hold.
    /// </summary>
    public static class StoredTextExtensions
    {
        /// <summary>A key kept as base64 text, read back (null or unreadable text gives null).</summary>
        public static string FromHashString(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(value));
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>The text as a whole number, 0 where it holds none.</summary>
        public static int ToInt(this string value)
            => int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : 0;

        /// <summary>The text as a date, DateTime.MinValue where it holds none.</summary>
        public static DateTime ToDateTime(this string value)
            => DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : DateTime.MinValue;
    }
}
