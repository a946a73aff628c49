using System;

namespace Jalvitor.Udb.Mobile.Extensions
{
    /// <summary>
    /// The rename screen's helpers: an account number shown by its last four digits, and the
    /// message of a failure.
    /// </summary>
    public static class AccountNicknameExtensions
    {
        public static string ToMaskedString(this string accountNumber) =>
            string.IsNullOrEmpty(accountNumber) ? accountNumber : "*" + accountNumber.Substring(Math.Max(0, accountNumber.Length - 4));

        public static Xamarin.Forms.FormattedString ToFormattedString(this string text) =>
            new Xamarin.Forms.FormattedString { Spans = { new Xamarin.Forms.Span { Text = text } } };

        public static string GetErrorMessage(this Exception exception) => exception?.GetBaseException().Message;
    }
}
