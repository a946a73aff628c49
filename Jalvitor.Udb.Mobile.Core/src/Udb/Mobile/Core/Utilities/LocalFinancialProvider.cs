using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The signed-in user's bank accounts as the app already holds them (the account handler's
    /// accounts, not refreshed), for the sheets that list them.
    /// </summary>
    public sealed class LocalFinancialProvider
    {
        public List<BankAccount> GetData() =>
            Task.Run(() => AppContainer.Instance.Resolve<IAccountApiHandler>().GetBankAccounts(false)).GetAwaiter().GetResult()?.AccountsAll;
    }

    /// <summary>
    /// Amounts shown as text.
    /// </summary>
    public static class DecimalConversion
    {
        /// <summary>The amount in US dollars, e.g. $1,234.50.</summary>
        public static string DoubleToCurrencyString(double value) =>
            value.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US"));
    }

    /// <summary>
    /// Texts of the account rows.
    /// </summary>
    public static class UiLayoutUtil
    {
        /// <summary>The name an account's kind is shown by: its banking account type as the back end gives it.</summary>
        public static string GetAccountNickName(string bankingAccountType) => bankingAccountType;
    }
}
