/*
 * Drives the savings and investing transactions screen by keeping a
 * SavingAndInvestingTransactionViewModel as its binding context and forwarding refresh, load-more,
 * focus and filter-tap commands to it. Filter results come in through the ReturnParameters setter,
 * which builds a fresh transaction view model and schedules a list update. OnAppearing then copies
 * the returned tab, account and time-period state into that view model, sets the filter icon flags
 * and clears the stored parameters. With no returned parameters, the screen is marked resumed and
 * LayoutManangerTask runs the transaction view model's update command instead. Initialize must run
 * before OnAppearing, OnDisappearing, RefreshDataAction or GoToFilterPage, because each of them
 * dereferences the instance it creates.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Components;
using Jalvitor.Udb.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.FinancialPortal.Client;
using Microsoft.Extensions.DependencyInjection;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SavingAndInvestingViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// Both Initialize and OnNavigatingBack replace this instance, and every forwarding method
        /// reads it at call time, so the most recently assigned instance receives all later
        /// commands.
        /// </summary>
        public SavingAndInvestingTransactionViewModel _savingAndInvestingTransactionViewModel;
        private bool _isFiltered;
        private bool _isRightIconEnabled;
        private bool _filterEnabled;
        /// <summary>
        /// Set only when parameters return on the account tab; for the other tabs, UpdateCategory
        /// reads its first entry as a comma-separated list of account numbers.
        /// </summary>
        private List<string> accountIds;
        /// <summary>
        /// Non-null only from the ReturnParameters setter until the end of OnAppearing's returned
        /// branch, so it picks that branch and also blocks the populate shortcut in
        /// UpdateTransactionList.
        /// </summary>
        private Jalvitor.Udb.Mobile.Core.Models.Plan.TransactionReturnParameters _returnParameters;
        private bool _isLoadMoreVisible;

        private bool _isFocused;
        private bool _isUnfocused;
        /// <summary>
        /// Holds the source for the most recent pending focus action; UnfocusedAction cancels it so
        /// a late focus cannot follow an unfocus.
        /// </summary>
        private CancellationTokenSource _throttleCtsFilterAccounts = null;
        private ICommand _tapCommand;
        private ICommand _refreshDataCommand;
        private ICommand _focusedCommand;
        private ICommand _unfocusedCommand;
        private ICommand _loadMoreTransactionsCommand;
        /// <summary>
        /// Static and overwritten by every Initialize call, so invoking it refreshes only the most
        /// recently initialized instance, after a one-second wait.
        /// </summary>
        public static System.Action ForceRefreshAction;
        private string _selectedTab;

        public ICommand TapCommand { get => _tapCommand; set => _tapCommand = value; }
        public ICommand RefreshDataCommand { get => _refreshDataCommand; set => _refreshDataCommand = value; }
        public ICommand FocusedCommand { get => _focusedCommand; set => _focusedCommand = value; }
        public ICommand UnfocusedCommand { get => _unfocusedCommand; set => _unfocusedCommand = value; }
        public ICommand LoadMoreTransactionsCommand { get => _loadMoreTransactionsCommand; set => _loadMoreTransactionsCommand = value; }
        public ILayoutManager LayoutManager => _layoutManager;

        public bool FilterEnabled { set => _filterEnabled = value; }
        public bool IsRightIconEnabled { get => _isRightIconEnabled; set => _isRightIconEnabled = value; }
        public bool IsFiltered { get => _isFiltered; set => _isFiltered = value; }

        public Color FilterBackgroundColor
        {
            set
            {
                if (_isFiltered)
                {
                    value = ApplicationTheme.FilterIconFilteredBackgroundDefaultColorHex.ToXamarinColor();
                }
                else
                {
                    value = ApplicationTheme.FilterIconBackgroundDefaultColorHex.ToXamarinColor();
                }
            }
        }

        public Jalvitor.Udb.Mobile.Core.Models.Plan.TransactionReturnParameters ReturnParameters
        {
            set
            {
                // Stored before OnNavigatingBack runs so OnAppearing can apply it later; assigning
                // null only clears it and triggers nothing.
                _returnParameters = value;
                if (_returnParameters != null)
                    OnNavigatingBack(_returnParameters);
            }
        }

        public string selectedTab { get => _selectedTab; set => _selectedTab = value; }
        public bool IsLoadMoreVisible { set => _isLoadMoreVisible = value; }
        public bool IsFocused { get => _isFocused; set => _isFocused = value; }
        public bool IsUnfocused { get => _isUnfocused; set => _isUnfocused = value; }
        public SavingAndInvestingViewModel(INavigationService navigationService, ILayoutManager layoutManager,
                                             INightlyMaintenanceService nightlyMaintenanceService
                                             )
        {
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _layoutManager = layoutManager ?? throw new ArgumentNullException(nameof(layoutManager));

        }

        public sealed override async void OnAppearing()
        {
            base.OnAppearing();
			// ConfigureAwait(true) keeps the rest of the method on the UI context, which matters
			// because it changes bound state and event subscriptions.
			await Task.Delay(TimeSpan.FromMilliseconds(100)).ConfigureAwait(true);//pendo fix
            if (Analytics.BaseAnalytics.Value.WithinAnalyticsSession(this.GetType().Name) == false)
            {
                Analytics.BaseAnalytics.Value.AnalyzeNamedPage(this.GetType().Name);
            }

            // Added on every appearance and removed in OnDisappearing; without that pairing, each
            // return to the page would attach one more handler.
            if (_layoutManager != null)
                _layoutManager.RefreshLayout += transactionViewModelOnRefreshLayout;

            if (_returnParameters != null)
            {
                _savingAndInvestingTransactionViewModel.SelectedTab = _returnParameters.SavingInterTabOption;
                _savingAndInvestingTransactionViewModel.IsTiles = _returnParameters.IsTiles;
                // On the account tab the returned numbers are remembered. On the other tabs any
                // earlier remembered list is kept, and SelectedAggAccount becomes the first
                // aggregated account whose Tag equals the tab option's name, e.g. the savings
                // option matches Tag "savings".
                if (_savingAndInvestingTransactionViewModel.SelectedTab == SavingInvestTabOption.account)
                    accountIds = _returnParameters.SelectedAccountNumbers;
                else
                {
                    if (accountIds != null)
                    {
                        for (int i = 0; i < _savingAndInvestingTransactionViewModel.MainAggAccounts.Count; i++)
                        {
                            var item = _savingAndInvestingTransactionViewModel.MainAggAccounts[i];
                            if (item.Tag.Equals(_returnParameters.SavingInterTabOption.ToString()))
                            {
                                _savingAndInvestingTransactionViewModel.SelectedAggAccount = this._savingAndInvestingTransactionViewModel.MainAggAccounts.FirstOrDefault(x => x.Tag == _returnParameters.SavingInterTabOption.ToString());
                            }
                        }
                    }
                }

                var date_range = _savingAndInvestingTransactionViewModel.SelectedTimePeriod.DateRange;
                // A custom date range enables the filter whenever a time period is selected,
                // whatever tab is active.
                if (date_range == TimePeriodDateRange.CustomDate)
                {
                    _filterEnabled = _savingAndInvestingTransactionViewModel.SelectedTimePeriod != null;
                    _isRightIconEnabled = _filterEnabled;
                }
                else
                {
                    var account_type = _returnParameters.SavingInterTabOption;

                    if (account_type == SavingInvestTabOption.account)
                    {
                        // Example: on the account tab with two selected accounts, the filter
                        // follows the time period; with one account or none, the filter is off but
                        // the right icon stays enabled.
                        if (_returnParameters.SelectedAccountNumbers != null && _returnParameters.SelectedAccountNumbers.Count > 1)
                        {
                            _filterEnabled = _savingAndInvestingTransactionViewModel.SelectedTimePeriod != null;
                            _isRightIconEnabled = _filterEnabled;
                        }
                        else
                        {
                            _filterEnabled = false;
                            _isRightIconEnabled = true;
                        }
                    }
                    else //savings / checking / investment
                    {
                        _filterEnabled = _savingAndInvestingTransactionViewModel.SelectedTimePeriod != null;
                        _isRightIconEnabled = _filterEnabled;
                    }
                }

                // Clearing here sends the next appearance to the reload branch and lets
                // UpdateTransactionList take the populate shortcut again.
                _returnParameters = null;
            }
            else
            {
                // Reload branch: the main list is reset to all aggregated accounts, and IsResumed
                // makes LayoutManangerTask run the update command rather than
                // UpdateTransactionList.
                this._savingAndInvestingTransactionViewModel.MainAggAccounts = _savingAndInvestingTransactionViewModel.AggregatedAccounts;
                IsResumed = true;
                await this._savingAndInvestingTransactionViewModel.UpdateNightlyMaintenanceAccounts().ConfigureAwait(true);
            }

            LayoutManangerTask();
        }

        public void transactionViewModelOnTransactionsCollectionChanged(object sender, bool hasLoadMore)
        {
            // The visibility flag comes from the caller; the focus command that follows goes
            // through the throttled FocusedAction, so each call cancels the previous pending
            // focus.
            IsLoadMoreVisible = hasLoadMore;
            
            if (_focusedCommand != null)
            {
                _focusedCommand.Execute(sender);
            }
        }

        public sealed override void OnDisappearing()
        {
            if (_layoutManager != null)
                _layoutManager.RefreshLayout -= transactionViewModelOnRefreshLayout;

            // The instance being told is the current field value, which may differ from the one
            // that was bound when the page appeared.
            _savingAndInvestingTransactionViewModel.OnDisappearing();
        }

        public sealed override void OnNavigatingBack<TParam>(TParam parameter)
        {
            if (parameter is Jalvitor.Udb.Mobile.Core.Models.Plan.TransactionReturnParameters returnParameters)
            {
                // Each set of returned parameters gets a new transaction view model, seeded with
                // the chosen account numbers before the list is rebuilt.
                _savingAndInvestingTransactionViewModel = new SavingAndInvestingTransactionViewModel();
                _savingAndInvestingTransactionViewModel.SelectedAccountsListResult.RawResult = returnParameters.SelectedAccountNumbers;
                // The update and the focus flags run on the main thread after a 300 ms wait, by
                // which time OnAppearing may already have consumed and cleared the returned
                // parameters.
                Device.BeginInvokeOnMainThread(async () => {
                    await Task.Delay(TimeSpan.FromMilliseconds(300));

                    UpdateTransactionList();

                    IsFocused = true;
                    IsUnfocused = false;
                });
            }
        }

        public sealed override void Initialize()
        {
            _returnParameters = null;
            IsRightIconEnabled = true;
            // One instance is assigned to both the field and BindingContext and is created with
            // fast loading requested.
            BindingContext = _savingAndInvestingTransactionViewModel = new SavingAndInvestingTransactionViewModel(on_fast_load: true);
            IsBusy = false;
            ForceRefreshAction = async () => {
                await Task.Delay(1000);//fix pendo crash act
                UpdateTransactionList();
            };
        }

        public sealed override void InitializeCommands()
        {
            _tapCommand = new Command(GoToFilterPage);
            _refreshDataCommand = new Command(RefreshDataAction);
            _focusedCommand = new Command(FocusedAction);
            _unfocusedCommand = new Command(UnfocusedAction);
            _loadMoreTransactionsCommand = new Command(LoadMoreTransactions);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        /// <summary>
        /// A pull-to-refresh goes straight to the transaction view model's own refresh command,
        /// bypassing LayoutManangerTask.
        /// </summary>
        private void RefreshDataAction()
        {
            _savingAndInvestingTransactionViewModel.RefreshCommand.Execute(null);
        }

        private void FocusedAction(object obj)
        {
            // Runs after the default 400 ms throttle, and does nothing if no transaction view
            // model exists yet.
            PreventMultipleClicksAndExecFunc(ref _throttleCtsFilterAccounts, () => {

                if (_savingAndInvestingTransactionViewModel == null)
                {
                    return Task.CompletedTask;
                }

                IsFocused = true;

                IsUnfocused = false;
                return Task.CompletedTask;
            });
        }

        private void UnfocusedAction(object obj)
        {
            // Cancels any pending throttled focus first, then sets the flags at once, so unfocus
            // never waits.
            if (_throttleCtsFilterAccounts != null)
            {
                _throttleCtsFilterAccounts.Cancel();
            }

            IsFocused = false;

            IsUnfocused = true;
        }

        private void LoadMoreTransactions()
        {
            _savingAndInvestingTransactionViewModel?.LoadMoreTransactionsCommand?.Execute(null);
        }

        private async void GoToFilterPage(object obj)
        {
            await Task.Delay(100);//When connect pendo

            // The analytics event records the account numbers currently selected in the
            // transaction view model.
            AnalyzeEventWithAccountIds(triggeredEvent: AnalyticsStrings.TapFilterTransactions, accountIds: _savingAndInvestingTransactionViewModel.SelectedAccountsListResult.RawResult);

            // Snapshots the current tab, accounts and selection for the filter page;
            // SelectedTimePeriod is read from this view model, not from the transaction view
            // model.
            var model = new SavingAccountModel
            {
                TabOption = _savingAndInvestingTransactionViewModel.SelectedTab.ToString(),
                Type = SavingAndInvestingModelType.Savings,
                AggregatedAccounts = _savingAndInvestingTransactionViewModel.MainAggAccounts,
                SelectedAggAccount = _savingAndInvestingTransactionViewModel.SelectedAggAccount,
                AccountsListResult = _savingAndInvestingTransactionViewModel.SelectedAccountsListResult,
                SelectedTimePeriod = SelectedTimePeriod

            };
			// The picker is prepared with the model before the transition, so the filter page
			// opens with that state.
			await _navigationService.InitFilterPicker(model);
            await _navigationService.TransitionToPageWithModelAsync(PageTokens.FilterPageToken, model);
        }

        private void LayoutManangerTask(bool isRefreshing = false)
        {
            // Either a resumed appearance or an explicit refresh runs the update command; any
            // other call rebuilds the list through UpdateTransactionList.
            if (IsResumed || isRefreshing)
            {
                if (IsBusy)
                    IsBusy = false;

                _savingAndInvestingTransactionViewModel.UpdateTransactionsCommand?.Execute(null);

                // Reset so that a later call without isRefreshing takes the UpdateTransactionList
                // path.
                IsResumed = false;
            }
            else
            {
                UpdateTransactionList();
            }
        }

        private void UpdateTransactionList()
        {
            UpdateCategory();

            // The populate shortcut applies only when no returned parameters are pending and
            // IsResumed is still set, e.g. when ForceRefreshAction fires before LayoutManangerTask
            // clears it; otherwise RefreshTransactions runs.
            if (_returnParameters == null && IsResumed && this._savingAndInvestingTransactionViewModel.PopulateTransactionsCommand != null)
            {
                this._savingAndInvestingTransactionViewModel.PopulateTransactionsCommand.Execute(null);
                return;
            }

            RefreshTransactions();
        }

        private void UpdateCategory()
        {
            // Runs only after an account-tab return has filled accountIds, and needs at least one
            // entry because index 0 is read.
            if (accountIds != null)
            {
                switch (_savingAndInvestingTransactionViewModel.SelectedTab)
                {
                    case SavingInvestTabOption.account:
                        break;
                    case SavingInvestTabOption.checking:
                    case SavingInvestTabOption.savings:
                    case SavingInvestTabOption.investment:
                        // Example: with accountIds ["A1,B2"] on the savings tab, the raw selection
                        // becomes ["A1", "B2"]; the account tab leaves the selection unchanged.
                        _savingAndInvestingTransactionViewModel.SelectedAccountsListResult.RawResult = accountIds[0].Split(',').ToList();
                        break;
                }
            }
        }

        private void PreventMultipleClicksAndExecFunc(ref CancellationTokenSource cancellationTokenSource, Func<Task> task, double delay = 400d)
        {
            if (cancellationTokenSource != null)
            {
                // Cancelling the previous source hands the earlier pending call a cancelled token
                // before a new one is queued.
                cancellationTokenSource.Cancel();
            }

            var throttleCtsGetSendMoneyMemos = new CancellationTokenSource();

            // The continuation runs whatever the task's outcome and clears IsBusy on the main
            // thread.
            _ = Throttle.ExecuteAfterThrottleAsync(TimeSpan.FromMilliseconds(delay), task, throttleCtsGetSendMoneyMemos.Token).ContinueWith(a => Device.BeginInvokeOnMainThread(
                                            () =>
                                            {
                                                IsBusy = false;
                                            }));

            // Written back through ref so the caller's field holds the newest source for the next
            // call or for UnfocusedAction.
            cancellationTokenSource = throttleCtsGetSendMoneyMemos; ;
        }

        private void OnTransactionSelectedTimePeriod(object sender, EventArgs e)
        {
            // A sender that is not a SelectedTimePeriod gives null, which turns off both the
            // filter and the right icon.
            SelectedTimePeriod = sender as SelectedTimePeriod;
            _filterEnabled = SelectedTimePeriod != null;
            _isRightIconEnabled = _filterEnabled;
        }
    }
}
