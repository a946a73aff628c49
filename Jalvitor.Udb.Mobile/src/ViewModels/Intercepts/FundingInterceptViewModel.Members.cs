using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Interceptor;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// The funding prompt opened through its route (the invest activity's funding button, the
    /// account in the query's Account as JSON): the account to fund is a self-directed trading
    /// account; and the names it reads: the screens and keys it logs and stores, the user roles,
    /// the page names it routes to, the account types and the bill-pay views, and the screens of
    /// bill pay, payees, trades and bank transfers, which no page holds (their navigation records
    /// that no page is mapped).
    /// </summary>
    public sealed partial class FundingInterceptViewModel : IQueryAttributable
    {
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query == null || !query.TryGetValue(Jalvitor.Udb.Mobile.Core.Standards.Queries.Account, out var json) || string.IsNullOrEmpty(json))
                return;
            var account = Newtonsoft.Json.JsonConvert.DeserializeObject<SelfDirectedTradingAccount>(System.Uri.UnescapeDataString(json));
            if (account == null)
                return;
            OnInitialize(new AccountsToBeFundedResponse
            {
                AccountId = account.Id.ToString(),
                AccountNumber = account.AccountNumber,
                Name = account.Name,
                NickName = account.Nickname,
                AccountType = GlobalConstants.AccountTypes.UnManagedTradingAccount
            });
        }

        private static class GlobalConstants
        {
            public static class Screens
            {
                public const string ADD_UNFUNDED_ACCOUNT = nameof(ADD_UNFUNDED_ACCOUNT);
                public const string REMIND_ME_LATER = nameof(REMIND_ME_LATER);
            }

            public static class LocalStorageKeys
            {
                public const string BILLPAY_INTERCEPT_FUNDING = nameof(BILLPAY_INTERCEPT_FUNDING);
                public const string BILLPAY_INTERCEPT_ADD_PAYE_FUNDING = nameof(BILLPAY_INTERCEPT_ADD_PAYE_FUNDING);
            }

            public static class UserRoles
            {
                public const string EntityOfficer = nameof(EntityOfficer);
            }

            public static class PageNames
            {
                public const string Invest_IRA_Tile = nameof(Invest_IRA_Tile);
                public const string BillPayActivityPage = nameof(BillPayActivityPage);
                public const string BillPayAccountPage = nameof(BillPayAccountPage);
                public const string BankTransfersPage = nameof(BankTransfersPage);
                public const string BillPayPage = nameof(BillPayPage);
            }

            public static class AccountTypes
            {
                public const string BankAccount = nameof(BankAccount);
                public const string ManagedTradingAccount = nameof(ManagedTradingAccount);
                public const string UnManagedTradingAccount = nameof(UnManagedTradingAccount);
            }

            public static class FlowPiItlmDistributorFa
            {
                public static string BBBankingBillPayViewFilter { get; set; }
            }

            public static class PaymentFromViews
            {
                public const string ActivityView = nameof(ActivityView);
                public const string AccountsView = nameof(AccountsView);
            }
        }

        private static class VerticalNamesConstants
        {
            public const string FlowPiItlmDistributorFa = nameof(FlowPiItlmDistributorFa);
        }

        /// <summary>The banking home's context: its bank accounts and payments.</summary>
        private sealed class HomeBankingPage
        {
            public BankingAccounts BankAccounts { get; set; }
            public object Payments { get; set; }

            public sealed class BankingAccounts
            {
                public List<BankAccount> Accounts { get; set; }
                public bool IsDefaultViewSelected { get; set; }
            }
        }

        private sealed class BillPayDetailsViewModel : BaseViewModel { }
        private sealed class NewPayeeSearchCategoriesPageViewModel : BaseViewModel { }
        private sealed class RIATradeTradeTypeViewModel : BaseViewModel { }
        private sealed class BankTransferHomePageViewModel : BaseViewModel { }
    }
}
