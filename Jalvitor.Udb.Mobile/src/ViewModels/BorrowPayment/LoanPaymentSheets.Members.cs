using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    /// <summary>
    /// The loan payment's amount sheet as its page makes it; a row picked closes the sheet and hands the
    /// amount it names to the make-payment screen.
    /// </summary>
    public sealed partial class AmountSelectorSheetViewModel
    {
        /// <summary>The loan the sheet is opened for.</summary>
        internal BorrowAccountData Loan { get; set; }

        public AmountSelectorSheetViewModel() : this(AppContainer.Instance.Resolve<INavigationService>())
        {
        }

        public ICommand ItemSelectedCommand => new Command<SheetListItemObservableModel>(async item =>
        {
            var amountType = Enum.Parse<AmountType>(item.Id);
            await CloseAsync();
            LoanPaymentExtensions.PopupClosed?.Invoke(new ClosePopupResult { Value = new SelectAmountResult.AmountEntered { Amount = Loan.AmountOf(amountType) } });
        });
    }

    /// <summary>
    /// The funding account sheet as its page makes it; an account picked closes the sheet and is handed to
    /// the make-payment screen.
    /// </summary>
    public sealed partial class BorrowSelectAccountSheetViewModel
    {
        public BorrowSelectAccountSheetViewModel() : this(AppContainer.Instance.Resolve<INavigationService>())
        {
        }

        public override void InitializeCommands()
        {
            AccountSelection = new Command<SheetListItemObservableModel>(async item =>
            {
                await CloseAsync();
                LoanPaymentExtensions.PopupClosed?.Invoke(new ClosePopupResult { Value = new ClosePopupResult.Selection { Account = UdbApiClient.AllAccounts.Find(account => account.Id.ToString() == item.Id) } });
            });
            // The add-account button binds the command as the page binds the sheet, before its accounts load.
            AddAccountCommand = new Command(AddAccountCommandItem);
        }

        /// <summary>The add-account call to action: the external account's linking screen (routing and account number, verified by micro-deposits).</summary>
        private async void AddAccountCommandItem()
        {
            await CloseAsync();
            await NavigationService.NavigateToAsync<ViewModels.MicroDeposit.MicroDepositAddAccountViewModel>();
        }

        private static string GetAccountIcon(string accountCategory, SourceType sourceType) => $"{sourceType}_{accountCategory}.png".ToLowerInvariant();
    }

    /// <summary>
    /// The loan payment's frequency sheet as its page makes it; a frequency picked closes the sheet and is
    /// handed to the make-payment screen (a one-time kind once, the others until changed or cancelled).
    /// </summary>
    public sealed partial class SelectFrequencySheetViewModel
    {
        private const string _popupMenuCheckSemiBold = "popup_menu_check_semibold.png#{0}";

        public SelectFrequencySheetViewModel() : this(AppContainer.Instance.Resolve<INavigationService>())
        {
        }

        public ICommand ItemSelectedCommand => new Command<SheetListItemObservableModel>(async item =>
        {
            var frequency = Enum.Parse<LoanPaymentFrequency>(item.Id);
            var once = frequency is LoanPaymentFrequency.OneTimeTransaction or LoanPaymentFrequency.NextAvailableDate or LoanPaymentFrequency.FullPayoffNextAvailableDate;
            await CloseAsync();
            LoanPaymentExtensions.PopupClosed?.Invoke(new ClosePopupResult { Value = new PaymentFrequencyResult.Confirm { Value = frequency, RepeatUntilCancel = !once, TransactionNumber = 1 } });
        });
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    /// <summary>The breakdown screen as its page makes it.</summary>
    public sealed partial class BorrowPaymentBreakdownViewModel
    {
        public BorrowPaymentBreakdownViewModel() : this(AppContainer.Instance.Resolve<INavigationService>())
        {
        }
    }
}

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>The app's trace of a failure it goes on from (the debug output).</summary>
    public static class AppLogger
    {
        public static void TraceCrash(string source, string message) => System.Diagnostics.Debug.WriteLine($"{source}: {message}");

        public static void LogError(System.Exception exception) => TraceCrash(exception?.Source, exception?.ToString());
    }
}

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
    /// <summary>What a sheet is opened with: the rows already picked and the item the sheet is for.</summary>
    public sealed class NavigationParams<T>
    {
        public T ScreenParameter { get; set; }
        public object Parameter { get; set; }
    }

    /// <summary>The kind of a transfer that involves a loan.</summary>
    public enum RutType { None, LoanPayment, BorrowPayment, LoanSweep }

    /// <summary>A transfer as the loan sheets read it: its kinds and the kinds of its two accounts.</summary>
    public sealed class Transfer
    {
        public RutType RutType { get; set; }
        public RutType LoanRutType { get; set; }
        public string FundsTypeText { get; set; }
        public string FundsToTypeText { get; set; }
    }

    /// <summary>The loan a sheet is opened for, with the transfer it is part of.</summary>
    public sealed class LoanBorrowingRutModel
    {
        public BorrowAccountData SelectedBorrowAccount { get; set; }
        public Transfer Transfer { get; set; }
        public BorrowAccountData LoanModel { get; set; }
        public BorrowAccountData BorrowAccount { get; set; }
    }

    public enum SourceType { BankAccount, BorrowAccount }

    /// <summary>The account kinds a transfer's funds text names.</summary>
    public static class RegexHelpers
    {
        public const string BorrowAccount = "loan|borrow|line of credit";
        public const string DepositAccount = "checking|savings|deposit";
    }

    /// <summary>The app theme's colours, as resources of the app's dictionary.</summary>
    public static class ApplicationTheme
    {
        public static string PrimaryColor => nameof(PrimaryColor);
    }

    /// <summary>The bank's loan settings, from the device's preferences (unset: off).</summary>
    public static partial class ApplicationData
    {
        public static CLSettings ReadCLSettings() => new CLSettings
        {
            ShowLoanPaymentCustomAmounts = AppContainer.Instance.Resolve<IPreferencesService>().Get(nameof(CLSettings.ShowLoanPaymentCustomAmounts), false)
        };
    }

    public sealed class CLSettings
    {
        public bool? ShowLoanPaymentCustomAmounts { get; set; }
    }
}

namespace Jalvitor.Udb.Client
{
    /// <summary>The keys a sheet's query carries.</summary>
    public static class JalvitorClientConstants
    {
        public static class ViewModelParamsKeys
        {
            public const string Title = nameof(Title);
            public const string Subtitle = nameof(Subtitle);
        }
    }

    /// <summary>The user's bank accounts as the app last read them (the make-payment screen's from-accounts).</summary>
    public static class UdbApiClient
    {
        public static List<BankAccount> AllAccounts { get; set; } = new List<BankAccount>();
    }

    /// <summary>The accounts a loan payment can come from.</summary>
    public sealed class UdbTransfer
    {
        /// <summary>The open accounts of those given that money can leave, with a balance.</summary>
        public Task<List<BankAccount>> GetEligibleToFundAccounts(Transfer transfer, List<BankAccount> accounts)
            => Task.FromResult(accounts.Where(account => account.CanBeFromAccount && account.IsOpen != false && (account.Balance ?? account.AvailableBalance) > 0m).ToList());
    }
}
