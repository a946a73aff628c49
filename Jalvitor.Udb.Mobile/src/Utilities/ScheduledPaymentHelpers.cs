using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Resources.AppText;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>The sizes a popup of the payment screens opens in.</summary>
    public enum PopupSize
    {
        Small,
        Medium,
        Large
    }

    /// <summary>The accounts a payment may not be taken from.</summary>
    public static class UDBResult
    {
        /// <summary>True for an account that is closed (not open, or of closed status).</summary>
        public static bool WithoutBanOrClosedAccount(BankAccount account) =>
            account == null || account.AccountClosed || string.Equals(account.Status, "Closed", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>A payment amount's check: more than zero, at most the limit, at most the balance.</summary>
    public static class AmountValidation
    {
        public static bool IsValid(decimal amount, decimal maximum, decimal availableBalance, out string error)
        {
            error = amount <= 0 ? UDBTexts.AmountValidation_MoreThanZero
                : amount > maximum ? UDBTexts.AmountValidation_OverMaximum
                : amount > availableBalance ? UDBTexts.AmountValidation_OverBalance
                : null;
            return amount > 0 && amount <= maximum && amount <= availableBalance;
        }
    }

    /// <summary>Business days of the payment screens.</summary>
    public static class DateTimeUtils
    {
        /// <summary>The date, or the first day after it that is neither a weekend nor a holiday.</summary>
        public static DateTime ClosestBusinessDayDate(DateTime date, List<DateTime> holidays)
        {
            var day = date.Date;
            while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday || (holidays?.Any(h => h.Date == day) ?? false))
                day = day.AddDays(1);
            return day;
        }
    }

    /// <summary>The payment screens' texts and values: dates, amounts typed, memos, warnings.</summary>
    public static class ScheduledPaymentTextExtensions
    {
        /// <summary>The date as MM/dd/yyyy; empty when there is none.</summary>
        public static string ToFormattedDate(this DateTime? date) =>
            date?.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) ?? string.Empty;

        /// <summary>The amount of a currency text ("$1,234.50", "1,234.50"); null when it holds none.</summary>
        public static decimal? GetDecimalFromPrettyCurrencyRequired(this string text) =>
            decimal.TryParse(text?.Replace("$", string.Empty).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) ? amount : (decimal?)null;

        /// <summary>The memo's text.</summary>
        public static NotesResult GetNotesResult(this string memo) => new NotesResult { Message = memo };

        /// <summary>A warning that shows the text.</summary>
        public static AlertDialog GetWarningAlert(this string message) => new AlertDialog { IsWarning = true, Message = message };
    }
}
