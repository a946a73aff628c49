using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The saving and investing page's transactions: made by the page's view model with the app's services; the plans
    /// kept (their accounts and settlements) first, then the transactions of the period read through the planning
    /// handler the saving and investing handler extends, more of them on request.
    /// </summary>
    public sealed partial class SavingAndInvestingTransactionViewModel
    {
        private readonly IPlanApiHandler _planApiHandler;
        private int _transactionsShown;
        private bool _hasNoContent;

        public SavingAndInvestingTransactionViewModel(bool on_fast_load = false)
        {
            var container = AppContainer.Instance;
            _layoutManager = container.Resolve<ILayoutManager>();
            _localStorageManager = container.Resolve<ILocalStorageManager>();
            _localStorageKeyHandler = container.Resolve<ILocalStorageKeyHandler>();
            _localCacheHelper = container.Resolve<ILocalCacheHelper>();
            _mainThreadService = container.Resolve<IMainThreadService>();
            _resourceManager = container.Resolve<IResourceManager>();
            _navigationService = container.Resolve<INavigationService>();
            _keyboardService = container.Resolve<IKeyboardService>();
            _planApiHandler = container.Resolve<IPlanApiHandler>();
            // No class of the build serves the saving and investing plans yet: the plans then stay as they are kept.
            container.TryResolve(out _planSavingAndInvestingApiHandler);
            OnFastLoad = on_fast_load;
            UpdateTransactionsCommand = new Command(async () => await LoadTransactionsAsync(Math.Max(_transactionsShown, TransactionsFirstPage)));
            PopulateTransactionsCommand = new Command(async () => await LoadTransactionsAsync(Math.Max(_transactionsShown, TransactionsFirstPage)));
            RefreshCommand = UpdateTransactionsCommand;
            LoadMoreTransactionsCommand = new Command(async () => await LoadTransactionsAsync(_transactionsShown + TransactionsFirstPage));
            Init();
        }

        private const int TransactionsFirstPage = 10;

        /// <summary>Whether the page was opened for its first, fast load.</summary>
        public bool OnFastLoad { get; }

        /// <summary>The tab shown (saving, investment, an account, ...).</summary>
        public SavingInvestTabOption SelectedTab { get; set; }

        /// <summary>Whether the accounts are shown as tiles.</summary>
        public bool IsTiles { get; set; }

        /// <summary>The aggregated account groups of the tabs, and those the screen shows now.</summary>
        public List<SavingInvestAggregatedAccount> AggregatedAccounts { get; set; } = new List<SavingInvestAggregatedAccount>();

        public List<SavingInvestAggregatedAccount> MainAggAccounts { get; set; } = new List<SavingInvestAggregatedAccount>();

        public SavingInvestAggregatedAccount SelectedAggAccount { get; set; }

        /// <summary>The accounts picked (their numbers).</summary>
        public AccountsListResult SelectedAccountsListResult { get; set; } = new AccountsListResult();

        /// <summary>The period the transactions cover (the last 30 days until one is picked).</summary>
        public SelectedTimePeriod SelectedTimePeriod { get; set; } = new SelectedTimePeriod { DateRange = TimePeriodDateRange.ThirtyDays };

        /// <summary>Reads the transactions again.</summary>
        public ICommand UpdateTransactionsCommand { get; set; }

        /// <summary>Shows the transactions (read again, as many as shown).</summary>
        public ICommand PopulateTransactionsCommand { get; set; }

        /// <summary>The transactions shown.</summary>
        public List<TransactionInformationModel> TransactionList { get; private set; } = new List<TransactionInformationModel>();

        /// <summary>The plans' accounts kept (name and balance), shown above the transactions.</summary>
        public List<SavingAndInvestingPlanAccountModel> PlanAccounts { get; private set; } = new List<SavingAndInvestingPlanAccountModel>();

        public bool HasNoContent { get => _hasNoContent; set => SetProperty(ref _hasNoContent, value); }

        /// <summary>The list's change (and whether more may be read), as the saving and investing page listens to it.</summary>
        public event EventHandler<bool> TransactionsCollectionChanged
        {
            add => OnTransactionsCollectionChanged += value;
            remove => OnTransactionsCollectionChanged -= value;
        }

        /// <summary>The screen's nightly maintenance state checked again before the list is read.</summary>
        public async Task UpdateNightlyMaintenanceAccounts()
        {
            if (AppContainer.Instance.TryResolve(out INightlyMaintenanceService nightlyMaintenanceService) && nightlyMaintenanceService != null)
                await nightlyMaintenanceService.NightlyMaintenanceCheckAsync();
        }

        /// <summary>The page is hidden: the keyboard is no longer followed.</summary>
        public void OnDisappearing() => _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;

        /// <summary>Shows the plans kept (their accounts and settlements) and the transactions read.</summary>
        private void RefreshAllData(PlanSavingAndInvestingResponseDataModel response, List<TransactionInformationModel> transactions)
        {
            var plans = response?.SavingAndInvestingPlans ?? new SavingAndInvestingPlans();
            PlanAccounts = plans.SavingAndInvestingAccounts.ToList();
            TransactionList = (transactions ?? plans.Settlements).ToList();
            AssignCollections();
            AssignTransactionInformations(new PlanNetWorthResponse { TransactionInformation = TransactionList });
            OnPropertyChanged(nameof(PlanAccounts));
        }

        /// <summary>Reads the transactions of the period picked (the planning handler's) and shows the first ones.</summary>
        private async Task<bool> LoadTransactionsAsync(int transactionsShown)
        {
            _transactionsShown = transactionsShown;
            try
            {
                var interval = SelectedTimePeriod?.DateRange == TimePeriodDateRange.CustomDate ? NetworthInterval.LAST_SIX_MONTHS : NetworthInterval.ThirtyDays;
                var result = await _planApiHandler.GetNetWorthTransactionsAsync(SelectedTimePeriod?.EndDate, interval);
                var transactions = result?.Model?.TransactionInformation ?? new List<TransactionInformationModel>();
                RefreshAllData(await _localCacheHelper.GetCache<PlanSavingAndInvestingResponseDataModel>(null), transactions.Take(transactionsShown).ToList());
                HasNoContent = IsEmpty = transactions.Count == 0;
                ShowError = !(result?.IsSuccess ?? false);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ShowError = true;
                return false;
            }
        }
    }

    /// <summary>The loading overlay the plan screens show while they load.</summary>
    public static class LoadingOverlayHelper
    {
        public static void HideLoadingOverlay() => AppContainer.Instance.Resolve<ILayoutManager>().ToggleLoadingSpinner(false);
    }
}
