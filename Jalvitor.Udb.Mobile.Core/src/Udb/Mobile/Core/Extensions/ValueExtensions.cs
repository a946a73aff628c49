using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Extensions
{
    /// <summary>
    /// Checks on plain values, as the views call them (ValueExtensions.IsNullOrDefault(account)).
    /// </summary>
    public static class ValueExtensions
    {
        public static bool IsNullOrDefault<T>(T value) => value == null || EqualityComparer<T>.Default.Equals(value, default);
    }

    /// <summary>
    /// How an account is named where a view shows the one chosen: its nickname (else its name) and
    /// the last four digits of its number.
    /// </summary>
    public static class RestPostMethodsHelper
    {
        public static string FormattedAccountName(BankAccount account) => $"{account.DisplayText} ****{account.LastFour}";
    }
}
