using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Payees;
using Microsoft.AppCenter.Analytics;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// What the recipients list computes from its payees.
    /// </summary>
    public static class QueryableHelpers
    {
        /// <summary>
        /// Each payee's account number as a SHA-256 hex digest, by payee id: the e-bill look-ups
        /// name an account without sending its number.
        /// </summary>
        public static Dictionary<long, string> HashAccountNumbers(List<Payee> payees)
        {
            using var sha = SHA256.Create();
            return payees.GroupBy(p => p.PayeeId).ToDictionary(g => g.Key,
                g => Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(g.First().PaymentAccount ?? string.Empty))));
        }

        /// <summary>
        /// Whole days from the date to today; 0 for a date to come or one that doesn't parse.
        /// </summary>
        public static int GetDaysPassedFromDate(string date)
            => DateTime.TryParse(date, out var day) ? Math.Max(0, (DateTime.Today - day.Date).Days) : 0;
    }

    public static class PhoneHelpers
    {
        /// <summary>
        /// Ten digits as (XXX) XXX-XXXX, with the parentheses or as XXX-XXX-XXXX; other values as
        /// they are.
        /// </summary>
        public static string FormatPhoneNo(string phone, bool withParentheses)
        {
            var digits = new string((phone ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length != 10)
                return phone;
            return withParentheses ? $"({digits[..3]}) {digits[3..6]}-{digits[6..]}" : $"{digits[..3]}-{digits[3..6]}-{digits[6..]}";
        }
    }

    public static class RecipientsExtensions
    {
        /// <summary>
        /// The text with the values put in: at its {0}, {1}... places, or after it.
        /// </summary>
        public static string SetValuesWithinString(this string text, params string[] values)
            => text.Contains("{0}") ? string.Format(text, values) : string.Concat(text, string.Join(" ", values));

        public static string ToCurrencyFormat(this decimal amount) => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));

        public static bool IsNullOrEmpty(this string text) => string.IsNullOrEmpty(text);

        /// <summary>
        /// The payee as a row of the recipients list: its name, nick name and masked account, its
        /// tags, and the payee itself.
        /// </summary>
        public static FullScreenListItem GetTransformedPayee(this Payee payee) => new FullScreenListItem
        {
            Id = payee.PayeeId.ToString(),
            Title = payee.DisplayName,
            Description = payee.NickName,
            Subtitle = payee.PaymentAccountMask,
            Tags = payee.UserTags ?? new List<string>(),
            AutomationID = $"Recipient-{payee.PayeeId}",
            IsPaymentCreationEnabled = true,
            ObjectReference = payee,
        };
    }

    /// <summary>
    /// The user's actions, recorded as analytics events by section.
    /// </summary>
    public static class UserActionsTrackingAgent
    {
        public static void TrackPrisatixEvent(string section, string action, string api, string message)
            => Analytics.TrackEvent(section, new Dictionary<string, string> { ["action"] = action, ["api"] = api, ["message"] = message });

        public static void ExecutionSuccess(string section) => Analytics.TrackEvent(section, new Dictionary<string, string> { ["result"] = nameof(ExecutionSuccess) });

        public static void ExecutionFailure(string section, string message) => Analytics.TrackEvent(section, new Dictionary<string, string> { ["result"] = nameof(ExecutionFailure), ["message"] = message });
    }

    public static class ActionsTrackingSectionNames
    {
        public const string Recipients = nameof(Recipients);
    }

    public static class ActionsTrackingAPINames
    {
        public const string GetEBIllRegistrationStatus = nameof(GetEBIllRegistrationStatus);
    }

    /// <summary>
    /// Why a payee's e-bill can't be registered: the text the app's resources hold for the
    /// provider's code, else the code.
    /// </summary>
    public static class EBillIneligibilityReasons
    {
        public static string GetEbillIneligibilityString(string code)
            => code == null ? null : Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(code, Jalvitor.Udb.Mobile.Resources.AppResources.Culture) ?? code;
    }
}
