using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Borrow;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using System.Collections.ObjectModel;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Pages.BorrowPayment;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
    public enum LoanType { All }

    public enum AccountSelectorType { Simple }

    public enum TransferOption { AnyInternalAccount }

    public enum ListType { Simple }

    public enum DataSource { ServerApi }

    /// <summary>The parameters a popup is opened with, by name.</summary>
    public sealed class NavigationParameters : Dictionary<string, object>
    {
    }

    /// <summary>
    /// What a popup opened from the right hands back as it closes (its <see cref="Value"/>): a selected account.
    /// </summary>
    public sealed class ClosePopupResult
    {
        public object Value { get; set; }

        public sealed class Selection
        {
            public VerticalAccount Account { get; set; }
        }
    }

    /// <summary>The amount sheet's result: the amount kind picked for the loan.</summary>
    public static class SelectAmountResult
    {
        public sealed class AmountSelected
        {
            public AmountType SelectedAmountType { get; set; }
            public BorrowAccountData SelectedBorrowAccount { get; set; }
        }

        /// <summary>The amount of the row picked on the amount sheet.</summary>
        public sealed class AmountEntered
        {
            public decimal Amount { get; set; }
        }
    }

    /// <summary>The frequency sheet's result: the frequency, and how often it repeats.</summary>
    public static class PaymentFrequencyResult
    {
        public sealed class Confirm
        {
            public LoanPaymentFrequency Value { get; set; }
            public bool RepeatUntilCancel { get; set; }
            public int TransactionNumber { get; set; }
        }
    }

    /// <summary>The user's loans, as the loan screens last read them.</summary>
    public sealed class AccountProgressModel
    {
        private static readonly AccountProgressModel Instance = new AccountProgressModel();

        public static AccountProgressModel GetInstance() => Instance;

        public List<BorrowAccount> BorrowAccounts { get; set; } = new List<BorrowAccount>();
    }

    /// <summary>A scheduled payment of a loan, by its transfer id.</summary>
    public sealed class ScheduledPaymentItem
    {
        public string Id { get; set; }
    }

    public sealed class ScheduledPayments
    {
        public List<ScheduledPaymentItem> Scheduled { get; set; } = new List<ScheduledPaymentItem>();
    }

    /// <summary>The loans a payment can go to, and the linked loan's scheduled payments.</summary>
    public sealed class BorrowAccountsFileUseCase
    {
        public string ScheduleDescription { get; set; }

        public List<BorrowAccountData> GetBorrowAccountsAndCollaterals(List<BorrowAccount> accounts, bool collateralIncluded)
            => accounts.Select(account => new BorrowAccountData
            {
                Account = account,
                Late = new LoanAmount { Amount = account.BorrowAccountDetails?.PastDueAmount ?? 0m },
                Due = new LoanAmount { Amount = account.BorrowAccountDetails?.DueAmount ?? 0m },
                MinimumPayment = new LoanAmount { Amount = account.BorrowAccountDetails?.DueAmount ?? 0m }
            }).ToList();

        public void MakePaymentSchedulePayments(out BorrowAccount borrowAccount, out ScheduledPayments result)
        {
            borrowAccount = AccountProgressModel.GetInstance().BorrowAccounts.Find(x => x.Id == BorrowDeepLinkingProperties.AccountId);
            result = new ScheduledPayments();
        }
    }

    /// <summary>Bank accounts as a payment's source.</summary>
    public static class AccountsFileUseCase
    {
        public static BankAccount ToDomainExternalAccount(BankAccount account) => account;

        public static BankAccount ToDomainInternalBankAccount(BankAccount account) => account;
    }

    /// <summary>The edited payment's link: its loan, transfer and schedule.</summary>
    public static class BorrowDeepLinkingProperties
    {
        public static long AccountId { get; set; }
        public static string Description { get; set; }
        public static bool IsEdited { get; set; }
        public static string ScheduleDescription { get; set; }
        public static ScheduledPaymentItem Scheduledtransfer { get; set; }
    }

    public static class DeepLinkingProperties
    {
        public static string TransferID { get; set; }
    }

    public sealed class AccountBalances
    {
        public List<BankAccount> Accounts { get; set; }
    }

    public sealed class LoansForCollateral
    {
        public List<BankAccount> LoansList { get; set; }
    }

    public sealed class LoansForCollateralResponse
    {
        public LoansForCollateral LoansForCollateralResult { get; set; }
    }

    public sealed class ScheduledTransferDetailsResult
    {
        public ScheduledDetailsResponse Details { get; set; }
    }

    /// <summary>Whether the edited payment's fields still hold what they started with.</summary>
    public static class LoadPageMakePaymentPageEditViewHelpers
    {
        public static bool CheckIfNoneHaveChanged(BorrowMakePaymentProcess process, BankAccount payFrom, string manualAmountStartPayFrom, string manualAmountAllFields, bool isNeverSet)
            => isNeverSet;

        /// <summary>Whether the value held has caught up with the variable (the breakdown holds the amount chosen).</summary>
        public static bool CheckIfAVariableHasChanged(decimal value, decimal? held) => value == held;
    }

    /// <summary>
    /// The make-payment screen's calls on the app's services, pointed at the calls those services hold.
    /// </summary>
    public static class LoanPaymentExtensions
    {
        public static void CleanLoansCache(this IAccountApiHandler handler) => _ = AppContainer.Instance.Resolve<ILocalCacheHelper>().RemoveCacheData<BorrowAccount>(nameof(BorrowAccount));

        public static async Task<Tuple<bool, LoanPaymentPending_DueResponse>> GetLoanPaymentPending_Due(this IAccountApiHandler handler, string accountNumber, ILocalStorageManager localStorageManager)
        {
            var loan = AccountProgressModel.GetInstance().BorrowAccounts.Find(x => x.AccountNumber == accountNumber);
            var details = loan == null ? null : await handler.GetAccountDetails(loan, _ => { });
            if (details != null)
            {
                // The loan as the back end gives it now (the payments made lower it): its balance and maturity.
                loan.Balance = details.OutstandingBalance ?? loan.Balance;
                loan.BorrowAccountDetails ??= new BorrowAccountDetails();
                loan.BorrowAccountDetails.OutstandingBalance = details.OutstandingBalance ?? loan.BorrowAccountDetails.OutstandingBalance;
                loan.BorrowAccountDetails.MaturityDate = details.MaturityDate ?? loan.BorrowAccountDetails.MaturityDate;
            }
            return Tuple.Create(details != null, details == null ? null : new LoanPaymentPending_DueResponse { Id = loan.Id, AccountNumber = accountNumber, LoanNickName = loan.Name });
        }

        public static Task<HolidayDates> GetLoanPaymentHolidays(this IAccountApiHandler handler) => AppContainer.Instance.Resolve<ITransferApiHandler>().GetHolidayDates();

        public static async Task<AccountBalances> GetAccountBalances(this IAccountApiHandler handler, bool refresh = true, bool external = false, bool closed = false)
            => new AccountBalances { Accounts = ((await handler.GetBankAccounts(refresh))?.Internal ?? Enumerable.Empty<BankAccount>()).ToList() };

        public static async Task<LoansForCollateralResponse> GetLoansForCollateralWithNetworth(this IAccountApiHandler handler, string accountNumber, ILocalStorageManager localStorageManager)
            => new LoansForCollateralResponse { LoansForCollateralResult = new LoansForCollateral { LoansList = (await handler.GetAccountBalances()).Accounts } };

        public static string GetResource(this IResourceManager resourceManager, string key, object store) => resourceManager.GetResource(key);

        /// <summary>The account number's last four digits behind a mask.</summary>
        public static string MaskAccount(this string accountNumber) => accountNumber?.Length > 4 ? $"****{accountNumber.Substring(accountNumber.Length - 4)}" : accountNumber;

        public static System.Windows.Input.ICommand CreateCommand(this ICommandManager commandManager, Action<object[]> execute) => new Xamarin.Forms.Command<object[]>(execute);

        public static System.Windows.Input.ICommand CreateCommand(this ICommandManager commandManager, Action<Dictionary<string, object>> execute) => new Xamarin.Forms.Command<Dictionary<string, object>>(execute);

        public static Task CleanOutgoingCache(this ITransferApiHandler handler) => Task.CompletedTask;

        /// <summary>The accounts a payment can come from: the user's bank accounts.</summary>
        public static async Task<List<BankAccount>> GetBankTransferOnlyAccounts(this ITransferApiHandler handler)
            => Jalvitor.Udb.Client.UdbApiClient.AllAccounts = (await AppContainer.Instance.Resolve<IAccountApiHandler>().GetAccountBalances()).Accounts;

        public static async Task<ScheduledTransferDetailsResult> GetScheduledTransferDetails(this ITransferApiHandler handler, int accountId, string transferId, bool external, bool refresh)
            => new ScheduledTransferDetailsResult { Details = await handler.GetScheduledTransferDetails(new ScheduledDetailsRequest(long.Parse(transferId), Jalvitor.Udb.Models.Enums.TransferType.Payment), Jalvitor.Udb.Models.Enums.TransferType.Payment) };

        public static List<BorrowAccountData> BorrowAccountFilter(this List<BorrowAccountData> accounts, LoanType loanType) => accounts.ToList();

        public static List<BankAccount> BankAccountsFilter(this List<BankAccount> accounts, TransferOption option, bool writingAccountsEnabled) => accounts.ToList();

        public static IEnumerable<BankAccount> ExternalAccounts(this IEnumerable<BankAccount> accounts, TransferOption option) => accounts;

        public static void DisplayLoadingModal(this ILoadingService loadingService) => _ = loadingService.Show();

        public static void HideLoadingModal(this ILoadingService loadingService) => _ = loadingService.Hide();

        /// <summary>
        /// Opens the popup's sheet for the loan its parameters name; <paramref name="onClose"/> gets what it hands back.
        /// The amount sheet takes the loan to pay, the frequency sheet the loan's payment, the account sheet (opened
        /// with the payment's amount) the accounts that can fund it. A popup no sheet stands for (the loan selector:
        /// the account sheet lists the accounts a payment comes from, not loans) stays closed.
        /// </summary>
        public static async Task OpenPopupFromRight(this INavigationService navigationService, string page, NavigationParameters parameters, Action<object> onClose)
        {
            PopupClosed = onClose;
            var loan = parameters.TryGetValue(BorrowMakePaymentViewModel.NavigationProperties.BorrowAccountToPayParameter, out var value) ? value as BorrowAccountData : null;
            BaseSheetPage sheet;
            LoanBorrowingRutModel rut;
            switch (page)
            {
                case BorrowMakePaymentViewModel.NavigationProperties.BorrowSelectAmountPage:
                    sheet = new AmountSelectorSheet { ViewModel = new AmountSelectorSheetViewModel { Loan = loan } };
                    rut = new LoanBorrowingRutModel { SelectedBorrowAccount = loan };
                    break;
                case BorrowMakePaymentViewModel.NavigationProperties.SimpleTransferListPage:
                    sheet = new SelectFrequencySheet();
                    rut = new LoanBorrowingRutModel { Transfer = new Transfer { LoanRutType = RutType.LoanPayment }, LoanModel = loan };
                    break;
                case BorrowMakePaymentViewModel.NavigationProperties.BorrowAccountSelectorPage when parameters.ContainsKey(BorrowMakePaymentViewModel.NavigationProperties.BorrowAccountSelectorAmountParameter):
                    sheet = new BorrowSelectAccountSheet();
                    rut = new LoanBorrowingRutModel { Transfer = new Transfer { RutType = RutType.BorrowPayment, LoanRutType = RutType.LoanPayment } };
                    break;
                default:
                    return;
            }
            var viewModel = sheet.ViewModel;
            viewModel.OnNavigating(new NavigationParams<ObservableCollection<SheetListItemObservableModel>> { ScreenParameter = new ObservableCollection<SheetListItemObservableModel>(), Parameter = rut });
            // The shell hands a modal page's view model the query of its route, which a sheet opened here has
            // not got: the sheet's view model joins once the sheet is up.
            sheet.BindingContext = null;
            await navigationService.PushSheetAsync(sheet);
            sheet.ViewModel = viewModel;
        }

        /// <summary>The callback of the popup opened last, which its page calls as it closes.</summary>
        public static Action<object> PopupClosed { get; private set; }

        /// <summary>Closes the popups over the screen (the screen itself stays).</summary>
        public static Task NavigateBackForPopupAsync(this INavigationService navigationService) => navigationService.PopAllPopupAsync();

        public static void SetSource(this ILocalStorageManager localStorageManager, DataSource source) { }

        public static Task SetObject<T>(this ILocalStorageManager localStorageManager, string key, T value) => localStorageManager.SetAsync(key, value);

        public static bool CheckDataSyncEnable(this ILocalCacheHelper cacheHelper, string key, string action) => cacheHelper.Get<bool>($"{key}.{action}");

        public static Task ShowAlert(this IAlertService alertService, AlertType type, string message) => alertService.DisplayAlert(null, message, null);

        public static string ToResourceName(this LoanPaymentFrequency frequency) => $"{nameof(LoanPaymentFrequency)}_{frequency}";

        public static string ToUsd(this decimal amount) => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));

        public static decimal GetValueOrDefault(this decimal amount) => amount;

        public static LoanPaymentFrequency GetTransferFrequency(this DateTime date) => date.Date <= DateTime.Today ? LoanPaymentFrequency.OneTimeTransaction : LoanPaymentFrequency.NextAvailableDate;

        /// <summary>An account as another of its kinds (a loan as the payment's loan).</summary>
        public static T To<T>(this object value) where T : class
            => value as T ?? (value is BorrowAccount loan && typeof(T) == typeof(BorrowAccountData) ? new BorrowAccountData { Account = loan } as T : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value)));
    }
}

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>An amount a loan owes (late, due, minimum).</summary>
    public sealed class LoanAmount
    {
        public decimal Amount { get; set; }
    }

    /// <summary>Pending amounts of an account, by the frequency of the date they fall on.</summary>
    public sealed class PendingAmounts
    {
        public System.Collections.Generic.Dictionary<Jalvitor.Udb.Models.Transfers.Enums.LoanPaymentFrequency, decimal> Amounts { get; set; } = new System.Collections.Generic.Dictionary<Jalvitor.Udb.Models.Transfers.Enums.LoanPaymentFrequency, decimal>();

        public LoanAmount GetTodalPendingAmount(Jalvitor.Udb.Models.Transfers.Enums.LoanPaymentFrequency frequency)
            => new LoanAmount { Amount = Amounts.TryGetValue(frequency, out var amount) ? amount : 0m };
    }
}
