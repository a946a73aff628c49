/*
 * Runs the spending page: a 60-day spending chart tile, a categories tile and a transaction list,
 * all driven through the SpendingTransactionViewModel built in Initialize. A refresh or category
 * update hides the content, fetches transactions in the background for at least 2.5 seconds, then
 * restores the content and clears the spinner. Static members carry state between pages.
 * ForceRefreshAction triggers UpdateCategory, and IsApplyFilters, set from the return query in
 * ApplyQueryAttributes, makes OnAppearing reapply filters. Commands cover going back, opening the
 * filter page, pull-to-refresh, focus changes and loading more transactions.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.UIControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using SpendingFiltersViewModel = Jalvitor.Udb.Mobile.ViewModels.FilterSelectorViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SpendingViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        private readonly INotifyToUpdateService _notifyToUpdateService;
        private readonly INavigationService _navigationService;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IResourceManager _resourceManager;
        private bool _isFiltered;
        private TransactionReturnParameters _returnParameters;
        /// <summary>
        /// Created in InitializeProperties and handed to TransactionViewModel, so the transaction
        /// view model and UpdateCategory work on the same tile instances.
        /// </summary>
        private SpendingChartCircleTileViewModel _spendingChartViewModel;
        private SpendingCategoriesTileViewModel _spendingCategoriesViewModel;
        /// <summary>
        /// Null until Initialize has run; OnAppearing, several commands and ApplyQueryAttributes
        /// dereference it directly.
        /// </summary>
        public SpendingTransactionViewModel TransactionViewModel;
        public static List<long> AggregatedAccountsIds;
        public static List<FilterTimePeriod> FilterTimePeriod;
        public static List<FilterCategory> FilterCategories;
        private bool _isRightIconEnabled;
        private bool _filterEnabled;
        private bool _isFocused;
        private bool _isUnfocused;
        private bool _isLoadMoreVisible;
        /// <summary>
        /// Static, so it points at the UpdateCategory of whichever instance ran
        /// InitializeProperties last.
        /// </summary>
        public static Action ForceRefreshAction;
        /// <summary>
        /// Static and set only by ApplyQueryAttributes, from the returned payload. OnAppearing
        /// reapplies filters on every appearance while it stays true.
        /// </summary>
        public static bool IsApplyFilters;
        public SpendingChartCircleTileViewModel SpendingChartViewModel;
        public SpendingCategoriesTileViewModel SpendingCategoriesViewModel;

        public ILayoutManager LayoutManager => _layoutManager;
        public ICommand TapCommand { get; set; }
        public ICommand GoToBackPageCommand { get; set; }
        public ICommand RefreshDataCommand { get; set; }
        public ICommand FocusedCommand { get; set; }
        public ICommand UnfocusedCommand { get; set; }
        public ICommand LoadMoreTransactionsCommand { get; set; }
        public bool IsFiltered
        {
            get => _isFiltered;
            set
            {
                _isFiltered = value;
                RaisePropertyChanged();
            }
        }

        public Color FilterBackgroundColor
        {
            set
            {
                RaisePropertyChanged();
            }
        }

        public TransactionReturnParameters ReturnParameters
        {
            set
            {
                _returnParameters = value;
                RaisePropertyChanged();
            }
        }

        public bool FilterEnabled
        {
            set
            {
                _filterEnabled = value;
                RaisePropertyChanged();
            }
        }

        public bool IsRightIconEnabled
        {
            get => _isRightIconEnabled;
            set
            {
                _isRightIconEnabled = value;
                RaisePropertyChanged();
            }
        }

        public bool IsFocused
        {
            get => _isFocused;
            set
            {
                _isFocused = value;
                RaisePropertyChanged();
            }
        }

        public bool IsUnfocused
        {
            get => _isUnfocused;
            set
            {
                _isUnfocused = value;
                RaisePropertyChanged();
            }
        }

        public bool IsLoadMoreVisible
        {
            set
            {
                _isLoadMoreVisible = value;
                RaisePropertyChanged();
            }
        }

        public SpendingViewModel(
            INavigationService navigationService,
            ILayoutManager layoutManager,
            INightlyMaintenanceService nightlyMaintenanceService,
            ILocalCacheHelper localCacheHelper,
            IResourceManager resourceManager,
            INotifyToUpdateService notifyToUpdateService) : base(nightlyMaintenanceService, navigationService)
        {
            _navigationService = navigationService;
            _layoutManager = layoutManager;
            _localCacheHelper = localCacheHelper;
            _resourceManager = resourceManager;
            _notifyToUpdateService = notifyToUpdateService;
        }

        /// <summary>
        /// Any return to this page, whatever the parameter, immediately starts another back
        /// navigation.
        /// </summary>
        public override sealed void OnNavigatingBack<TParam>(TParam parameter)
        {
            GoToBackPageAsync();
        }

        public override sealed void Initialize()
        {
            // Base initialization runs before the tiles and TransactionViewModel are created, so
            // code called from the base step cannot rely on them yet.
            base.Initialize();
            InitializeProperties();
        }

        public override sealed void InitializeCommands()
        {
            GoToBackPageCommand = new Command(GoToBackPageAsync);
            TapCommand = new Command(GoToFilterPage);
            RefreshDataCommand = new Command(RefreshDataAction);
            FocusedCommand = new Command(FocusedAction);
            UnfocusedCommand = new Command(UnfocusedAction);
            LoadMoreTransactionsCommand = new Command(LoadMoreTransactions);
        }

        /// <summary>
        /// async void, so callers do not wait for it. While the static flag is set, each appearance
        /// switches the spinner on and reapplies filters with the argument true;
        /// ApplyQueryAttributes makes the same call without it.
        /// </summary>
        public override sealed async void OnAppearing()
        {
            if (SpendingViewModel.IsApplyFilters)
            {
                _layoutManager.ToggleLoadingSpinner(true);
                await TransactionViewModel.ApplyFilterToTransactions(true);
            }
        }

        public override sealed void OnDisappearing()
        {
        }

        /// <summary>
        /// Handler for TransactionViewModel.TransactionsCollectionChanged, attached in
        /// InitializeProperties; the event's boolean decides whether the load-more control is
        /// visible.
        /// </summary>
        public void transactionViewModelOnTransactionsCollectionChanged(object sender, bool hasLoadMore)
        {
            IsLoadMoreVisible = hasLoadMore;
        }

        private void LoadMoreTransactions()
        {
            // The returned task is discarded, so the command returns at once and loading errors
            // are not caught here.
            _ = TransactionViewModel.LoadMoreTransactions();
        }

        private void LayoutManangerTask(bool isRefreshing = false)
        {
            // The spinner is shown only for a non-refresh load; the content view is hidden in both
            // cases.
            _layoutManager.ToggleLoadingSpinner(!isRefreshing);
            _layoutManager.IsContentViewVisible = false;
            // The fetch runs on a thread-pool task and this method returns before it finishes; the
            // finally block restores the spinner and content from that background task.
            Task.Run(async () =>
            {
                try
                {
                    // Waiting on the delay as well keeps the content hidden for at least 2.5
                    // seconds even when the fetch is faster. If the fetch throws, WhenAll still
                    // waits out the delay before the error is logged.
                    await Task.WhenAll(
                            Task.Delay(2500),
                            TransactionViewModel.ExecuteFetchTransactions(true, isRefreshing)
                        );
                }
                catch (Exception e)
                {
                    SPCAPP.Common.SPCLogger.LogErrorAsync(this.GetType().Namespace, "BaseViewModel", $" Error#32.{e}");
                }
                finally
                {
                    _layoutManager.ToggleLoadingSpinner(false);
                    _layoutManager.IsContentViewVisible = true;
                }
            });
        }

        /// <summary>
        /// Opens the filter page with the current spending data; once that navigation returns,
        /// every popup is popped and the spinner is cleared.
        /// </summary>
        private async void GoToFilterPage(Object obj)
        {
            _layoutManager.ToggleLoadingSpinner(true);
            await _navigationService.NavigateToAsync<SpendingFiltersViewModel>(TransactionViewModel.Spending);
            await _navigationService.PopAllPopupAsync();
            _layoutManager.ToggleLoadingSpinner(false);
        }

        private void RefreshDataAction()
        {
            // Posted to the main thread, so the layout flags are set there before the background
            // fetch starts.
            Device.BeginInvokeOnMainThread(() =>
            {
                LayoutManangerTask(isRefreshing: true);
            });
        }

        private void FocusedAction(object obj)
        {
            IsFocused = true;
        }

        private void UnfocusedAction(object obj)
        {
            IsUnfocused = true;
        }

        /// <summary>
        /// Reached through the static ForceRefreshAction. It rebuilds the category data of both
        /// tiles, then reloads transactions with the spinner shown.
        /// </summary>
        private void UpdateCategory()
        {
            _spendingCategoriesViewModel.InitializeCategories();
            _spendingChartViewModel.UpdateCategory();
            Device.BeginInvokeOnMainThread(() =>
            {
                LayoutManangerTask(isRefreshing: false);
            });
        }

        private async void GoToBackPageAsync()
        {
            _layoutManager.ToggleLoadingSpinner(true);
            await _navigationService.NavigateBackAsync();
            _layoutManager.ToggleLoadingSpinner(false);
        }

        private void InitializeProperties()
        {
            _spendingChartViewModel = new SpendingChartCircleTileViewModel();
            // The chart tile is loaded by the name of a 60-day spending call before it is shared
            // with TransactionViewModel.
            _spendingChartViewModel.Load("GetSpendingLast60DaysAsync");
            _spendingCategoriesViewModel = new SpendingCategoriesTileViewModel();
            TransactionViewModel = new SpendingTransactionViewModel(
                _localCacheHelper,
                _layoutManager,
                _spendingChartViewModel,
                _spendingCategoriesViewModel,
                _resourceManager);
            // Subscribed once per Initialize, so a second Initialize on the same instance would
            // build a new TransactionViewModel and subscribe to that one instead.
            TransactionViewModel.TransactionsCollectionChanged += transactionViewModelOnTransactionsCollectionChanged;

            SpendingViewModel.ForceRefreshAction = UpdateCategory;
        }

        private async void ResetChart()
        {
            _layoutManager.ToggleLoadingSpinner(true);
            var data = await _localCacheHelper.GetPlanLast60DaysSpendingDataSync();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                SpendingChartViewModel.DataCollection.Clear();
                foreach (TransactionCategoryDataModel item in data.TransactionCategoryData)
                {
                    await Task.Delay(100);
                    SpendingChartViewModel.DataCollection.Add(item);
                }
                var runningBalance = data.TransactionCategoryData.Sum(i => i.Amount);
                SpendingChartViewModel.BalanceCustomDescription =
                    $"{ CoreSettings.CurrentTimeZone.Now.ToString("MMM dd", CultureInfo.InvariantCulture)} - {CoreSettings.CurrentTimeZone.Now.AddDays(-60).ToString("MMM dd", CultureInfo.InvariantCulture)}";

                SpendingChartViewModel.TotalBalance = runningBalance;
                SpendingChartViewModel.TotalBalanceText = $"{ runningBalance.ToString(FormatString.CurrencyFormatWithNoDecimals)}";
            });

            _layoutManager.ToggleLoadingSpinner(false);
        }

        /// <summary>
        /// Only a value under ReturnParamKey is acted on; it must be in the serialized form
        /// UDBHelper produces, since it is deserialized with UDBHelper.DeserializeString.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Any() && query.TryGetValue(ParameterKeys.ReturnParamKey, out string returnParam))
            {
                TransactionReturnParameters returnParamsTransaction = UDBHelper.DeserializeString<TransactionReturnParameters>(returnParam);
                // Overwritten by every return payload, so a payload without IsApplyFilter also
                // stops OnAppearing from reapplying filters.
                IsApplyFilters = returnParamsTransaction.IsApplyFilter;

                if (returnParamsTransaction.IsApplyFilter)
                {
                    // The spinner is switched on here but not cleared in this method.
                    _layoutManager.ToggleLoadingSpinner(true);
                    await TransactionViewModel.ApplyFilterToTransactions();
                }
            }
        }

        private void CategorySelect() => _notifyToUpdateService?.Subscribe<IControlPlugin<object>>(plugin => plugin?.Identifier == "planSpendingCategory")(load =>
        {
            load?.Update("IsPfmSelected");
            SpendingChartViewModel.IsLoading = false;
        });

        private void CategoryPickerSelected() => _notifyToUpdateService?.Subscribe<IControlPlugin<object>>(plugin => plugin?.Identifier == "planSpendingCategory")(load =>
        {
            load.Update("ScrollToSelectedItem");
            load.Update("IsPfmSelected");
        });
    }
}
