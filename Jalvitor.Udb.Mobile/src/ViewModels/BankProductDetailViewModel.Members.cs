using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members of the account details screen that its other half reads: the account's name, the
    /// network flag, the reload and the night balance.
    /// </summary>
    public sealed partial class BankProductDetailViewModel
    {
        private IDictionary<string, string> _queryAtrribute;
        private bool _isNetworkAvailabled = true;

        public string AccountName
        {
            get => _accountName;
            set => SetAndRaisePropertyChanged(ref _accountName, value);
        }

        public bool IsNetworkAvailabled
        {
            get => _isNetworkAvailabled;
            set => SetAndRaisePropertyChanged(ref _isNetworkAvailabled, value);
        }

        /// <summary>
        /// Gone back to (after the account's settings renamed it, say), the screen loads its account again
        /// from the query it was opened with (kept once its account is read: the empty query the shell
        /// hands the page on a return is not).
        /// </summary>
        public override void OnAppearing()
        {
            if (IsPageUp)
                _ = OnAppearingAsync(_queryAtrribute);
            base.OnAppearing();
        }

        /// <summary>
        /// Loads the screen again from the query it was opened with.
        /// </summary>
        private Task OnAppearingAsync(IDictionary<string, string> query)
        {
            ApplyQueryAttributes(query);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The account's balance as the bank holds it now (read again from the bank accounts).
        /// </summary>
        private async Task GetNightBalanceAsync()
        {
            var accounts = await _accountApiHandler.GetBankAccounts(true);
            var account = accounts?.AccountsAll.FirstOrDefault(a => a.Id == SelectedBankAccount?.Id);
            if (account != null)
                SelectedBankAccount = account;
        }

        /// <summary>
        /// The transactions tile's footer: the account's transactions (its pending ones too) read in
        /// full and handed with the account to its transactions screen (the route's query names the list
        /// and the account, which goes on as the value handed on under its key).
        /// </summary>
        private async Task GoToTransactionsAsync()
        {
            var response = await _transactionsApiHandler.GetTransactions(SelectedBankAccount, true);
            SelectedBankAccount.InternalTransactions = response?.Internal;
            _navigationService.NavigationParameters[Core.Constants.NavigationParameterKeys.SELECTED_ACCOUNT] = SelectedBankAccount;
            await _navigationService.NavigateToAsync(nameof(Pages.Transactions.TransactionsOverviewPage), new Dictionary<string, string>
            {
                ["action"] = Core.Constants.TransactionsCategoryType.Transactions,
                [Core.Constants.NavigationParameterKeys.SELECTED_ACCOUNT] = SelectedBankAccount.ResourceId
            });
        }

        /// <summary>
        /// The scheduled transfers tile's footer: the account's scheduled transfers screen, which reads the
        /// account by the name kept in the preferences.
        /// </summary>
        private async Task GoToScheduledTransfersAsync()
        {
            _preferencesService.Set(Utilities.Enumerations.PreferencesConstants.AccountDisplayName, SelectedBankAccount.DisplayName);
            await _navigationService.NavigateToAsync(Core.Utilities.NavigationRouteNames.ScheduledTransfersPage, new Dictionary<string, string>());
        }

        /// <summary>
        /// Scheduled transfers show for an account that is not closed.
        /// </summary>
        private bool ValidateIfClosed() => SelectedBankAccount?.AccountActionCodeEnumType != AccountActionCodeEnum.AccountClosed;

        /// <summary>
        /// The keys of the screen's texts in the resource manager.
        /// </summary>
        private static class ResourceManager
        {
            public const string DebitCardPendingActivation = nameof(DebitCardPendingActivation);
            public const string LabelManageCard = nameof(LabelManageCard);
            public const string LabelOverview = nameof(LabelOverview);
            public const string LabelTransferButton = nameof(LabelTransferButton);
        }
    }
}
