/*
 * Runs the dashboard planning tile, which shows a net-worth plan summary through the base
 * vertical-tile pipeline and a monthly spending figure fetched separately. LoadApiDataAsync ties
 * the two together. It seeds placeholder items and shows cached spending, then starts the spending
 * call in the background when online. It then awaits the base net-worth load and finally adopts
 * whichever cached spending model is newer. Net-worth data reaches CommonExecuteExtended through
 * ExecuteRawDataApiCallAsync or CommonExecute, and that method decides whether the chart and tile
 * are shown. Handlers registered in Init reload or hide the tile on push notifications and account
 * events, and fetched models are applied on the main thread and then written back to the local
 * cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Akavache;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Microsoft.AppCenter.Analytics;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using XamarinHelpers = Jalvitor.Udb.Mobile.Core.Helpers.XamarinHelpers;
namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    using AppConstants = Jalvitor.Udb.Mobile.Core.Constants.AppConstants;
    /// <summary>
    /// The generic arguments are the cached net-worth model and its API response; spending data is
    /// handled beside the base pipeline through DataModelSpending and its own API handler.
    /// </summary>
    public sealed class PlanUberTileViewModel : VerticalTileBaseViewModel<PlanNetWorthResponseDataModel, PlanNetWorthResponse>
    {
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IMainThreadService _mainThreadService;
        private readonly IPlanApiHandler _planApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IPlanSpendingApiHandler _planSpendingApiHandler;
        private readonly IAlertService _alertService;
        private readonly IPreferencesService _preferencesService;
        private readonly INotifyToUpdateService _notifyToUpdateService;
        private readonly IVersionService _versionService;

        private ObservableRangeCollection<PlanUberTileItemObservableModel> _uberTileItems;
        private ObservableCollection<AccountAggregation> _aggregationAccounts;
        private Jalvitor.Udb.Models.Accounts.BankAccountsResponse _accounts;
        private bool _chartEnabled;
        private bool _displayUberTile;
        private bool _isVisible;
        private bool _isUberTileVisible;
        /// <summary>
        /// Holds the first spending value with its sign flipped, so an outgoing amount of -250 is
        /// shown as 250.
        /// </summary>
        private decimal _monthSpendingValue;

        private string DataModelSpendingCacheKey;
        private ObservableRangeCollection<Jalvitor.Udb.Models.Accounts.Account> _accounts1;
        /// <summary>
        /// Static and public, so every instance shares this list; CommonExecuteExtended replaces it
        /// with an empty list whenever aggregation is within the account limit.
        /// </summary>
        public static List<long> aggregatedAccountsIds;
        private ICommand _addAccountCommand;

        /// <summary>
        /// All collaborators are resolved here, so the view model is built without constructor
        /// arguments.
        /// </summary>
        public PlanUberTileViewModel()
        {
            _navigationService = SL.Get<INavigationService>();
            _resourceManager = SL.Get<IResourceManager>();
            _mainThreadService = SL.Get<IMainThreadService>();
            _planApiHandler = SL.Get<IPlanApiHandler>();
            _localCacheHelper = SL.Get<ILocalCacheHelper>();
            _planSpendingApiHandler = SL.Get<IPlanSpendingApiHandler>();
            _alertService = SL.Get<IAlertService>();
            _preferencesService = SL.Get<IPreferencesService>();
            _notifyToUpdateService = SL.Get<INotifyToUpdateService>();
            _versionService = SL.Get<IVersionService>();
        }

        public bool ChartEnabled
        {
            get => _chartEnabled;
            set => SetProperty(ref _chartEnabled, value);
        }
        public bool IsUberTileVisible
        {
            get => _isUberTileVisible;
            set => SetProperty(ref _isUberTileVisible, value);
        }
        public bool DisplayUberTile
        {
            get => _displayUberTile;
            set => SetProperty(ref _displayUberTile, value);
        }
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }
        public ObservableRangeCollection<PlanUberTileItemObservableModel> UberTileItems
        {
            get => _uberTileItems;
            set => SetProperty(ref _uberTileItems, value);
        }

        public decimal MonthSpendingValue
        {
            get => _monthSpendingValue;
            set => SetProperty(ref _monthSpendingValue, value);
        }

        /// <summary>
        /// The spending model currently on screen; LoadApiDataAsync swaps in a cached copy only
        /// when that copy carries a later LastUpdateDateTime or this one has none.
        /// </summary>
        private PlanSpendingResponseDataModel _dataModelSpending;

        public PlanSpendingResponseDataModel DataModelSpending
        {
            get => _dataModelSpending;
            set {
                SetProperty(ref _dataModelSpending, value);
            }
        }

        public ICommand GetStartedCommand
        {
            get => _addAccountCommand;
            set => SetProperty(ref _addAccountCommand, value);
        }
        public ICommand GoToChartDetailCommand
        {
            get;
            set;
        }
        public ICommand NavigateCommand
        {
            get;
            set;
        }
        /// <summary>
        /// These account flags are read only by the removed-account filter in Init; nothing in this
        /// class assigns them.
        /// </summary>
        public bool HasSpendingAccount
        {
            get;
            set;
        }
        public bool HasSavingsAccount
        {
            get;
            set;
        }
        public bool HasBorrowingAccount
        {
            get;
            set;
        }
        public bool HasInvestmentAccount
        {
            get;
            set;
        }
        public bool HasCreditCardAccount
        {
            get;
            set;
        }
        public bool HasNavigated
        {
            get;
            set;
        }
        public bool AlreadyUpdated
        {
            get;
            set;
        }

        public sealed override void Init()
        {
            base.Init();
            // These two entries carry only an event name, with no filter or input action of their
            // own.
            NotifyToUse.Add(new NotifyToUpdateModel() { EventName = EventNames.DashboardSpendingDataHasLoaded });
            NotifyToUse.Add(new NotifyToUpdateModel() { EventName = EventNames.SpendingCacheWasUpdated });
            // The balance-refresh handler discards the reload task, so the event source does not
            // wait for the reload to finish.
            NotifyToUse.AddRange(
                new List<NotifyToUpdateModel> { 
                    new NotifyToUpdateModel() { EventName = EventNames.FinishLoadingAccountListOnLoginPageOneWasFinished },
                    new NotifyToUpdateModel() { EventName = EventNames.BalanceRefreshRequestedFromBalance,
                        InputAction = (param) => { _= LoadApiDataAsync(ComponentRefreshPurpose.IdentityVerification); } },
                    new NotifyToUpdateModel() { 
                        EventName = EventNames.PlanningUberTileNotificationReceived,
                        InputAction = (param) => {
                            // A non-null notification reloads only for AccountAdded or
                            // AccountBalanceChanged and passes the action name as extra data; any
                            // other action does nothing. A null parameter, or one that is not an
                            // UberTileNotification, reloads with no extra data.
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                var obj = param as UberTileNotification;
                                if (obj != null)
                                {
                                    if (obj.Action == Jalvitor.Udb.Mobile.Core.Enums.PushNotificationEventName.AccountAdded)
                                    {
                                        await LoadApiDataAsync(ComponentRefreshPurpose.PushNotification, obj.Action.ToString());
                                    }
                                    if (obj.Action == Jalvitor.Udb.Mobile.Core.Enums.PushNotificationEventName.AccountBalanceChanged)
                                    {
                                        await LoadApiDataAsync(ComponentRefreshPurpose.PushNotification, obj.Action.ToString());
                                    }
                                }
                                else
                                {
                                    await LoadApiDataAsync(ComponentRefreshPurpose.PushNotification);
                                }
                            });
                            return;
                        }
                    },
                    new NotifyToUpdateModel { EventName = EventNames.CrossingRemovedAccountEventName,
                        FilterInputAction = (input) => { 
                            // The hide action runs only while the tile is displayed and no
                            // savings, borrowing, investment or credit card account remains;
                            // spending accounts are not part of the test.
                            return !HasSavingsAccount &&
                                !HasBorrowingAccount &&
                                !HasInvestmentAccount &&
                                !HasCreditCardAccount && DisplayUberTile; },
                        InputAction = (param) => { VerticalTileMustBeHidden = true; DisplayUberTile = false; }
                    }});
        }
        /// <summary>
        /// Raised both by the monthly spending call and at the end of LoadApiDataAsync, so
        /// subscribers can receive it more than once for a single load.
        /// </summary>
        public event EventHandler NotifyLoadApiDataAsyncHasFinished;

        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();
            // The chart detail page can be opened only while ApiReadyData is true.
            GoToChartDetailCommand = new Command(async (obj) =>
            {
                await _navigationService.NavigateAsync(ViewsContants.PlanNetWorthPage);
            }, (obj) =>
            {
                return ApiReadyData;
            });
            // The command parameter is used as the route; a null parameter throws a
            // NullReferenceException from ToString.
            NavigateCommand = new Command(async (obj) =>
            {
                await _navigationService.NavigateAsync(obj.ToString());
            });
            GetStartedCommand = new Command(async (obj) =>
            {
                // Both flags are set before the prompt, so the tile state changes even when the
                // user answers no.
                DisplayUberTile = true;
                VerticalTileMustBeHidden = true;
                var selectionResult = await _alertService.ActionSheetPositive($"yes", "no", _resourceManager.GetResourceValue("add_account"), _resourceManager.GetResourceValue("add_account_message"));
                if (selectionResult.IsPositive)
                {
                    await _navigationService.NavigateAsync(ViewsContants.FundsAggregationRedirectPage);
                    // The reload is awaited only after navigation returns, so newly aggregated
                    // accounts can be picked up.
                    await this.LoadApiDataAsync(false, true);
                }
            });
        }

        /// <summary>
        /// Clears the spending model first, then shows the cached model for the selected period,
        /// then refreshes with obj passed as extra data.
        /// </summary>
        private async void UpdateSpendingUberTile(object obj)
        {
            await _mainThreadService.SmartBeginInvokeOnMainThreadAsync(() =>
            {
                DataModelSpending = new PlanSpendingResponseDataModel();
            });

            await _mainThreadService.SmartBeginInvokeOnMainThreadAsync(() =>
            {
                DataModelSpending = ReadCachedSpendingDataModel(GetKeyForSelectedPeriodSelector(AppConstants.PlanningTilePeriodSelectedIndex));
                return;
            });

            await LoadApiDataAsync(ComponentRefreshPurpose.UpdateSpendingUberTileAfterSavingPeriodSelection, obj);
        }
        /// <summary>
        /// Builds one placeholder item for each tile kind. With update true, the existing
        /// placeholder items are removed first so that the new set replaces them, while
        /// non-placeholder items stay in place.
        /// </summary>
        public void SetPlanTileObservableModelPlaceholer(bool update = false)
        {

            if (UberTileItems == null)
            {
                UberTileItems = new ObservableRangeCollection<PlanUberTileItemObservableModel>();
            }
            if (update == true)
            {
                // ToList takes a snapshot of the matching items before RemoveRange changes the
                // collection being filtered.
                UberTileItems.RemoveRange(UberTileItems.Where(x => x.IsPlaceholder == true).ToList());
            }
            var listExp = new List<Tuple<MobileUberTile, object>>() {
                new Tuple<MobileUberTile, object>(MobileUberTile.Default, new PlanUberTileItemObservableModel(){ IsPlaceholder = true, Index = (int)MobileUberTile.Default }),
                new Tuple<MobileUberTile, object>(MobileUberTile.Spending,                  new PlanUberTileItemObservableModel(){ IsPlaceholder = true, Index = (int)MobileUberTile.Spending}),
                new Tuple<MobileUberTile, object>(MobileUberTile.Savings,                   new PlanUberTileItemObservableModel(){ IsPlaceholder = true, Index = (int)MobileUberTile.Savings }),
                new Tuple<MobileUberTile, object>(MobileUberTile.Investments,               new PlanUberTileItemObservableModel(){ IsPlaceholder = true, Index = (int)MobileUberTile.Investments }),
                new Tuple<MobileUberTile, object>(MobileUberTile.BorrowingAccount,          new PlanUberTileItemObservableModel(){ IsPlaceholder = true, Index = (int) MobileUberTile.BorrowingAccount}),
                new Tuple<MobileUberTile, object>(MobileUberTile.Creditcards,               new PlanUberTileItemObservableModel(){ IsPlaceholder = true, Index = (int)MobileUberTile.Creditcards })
            };

            // Each placeholder gets its tuple key as AccountType; UpdatePlaceholderForSpending
            // later finds the Spending tile through this value.
            listExp.ForEach(x => x.Item2.CastTo<PlanUberTileItemObservableModel>().AccountType = x.Item1);
            // Except compares against the current items using the equality that
            // PlanUberTileItemObservableModel defines, so whether an item counts as already added
            // depends on that definition.
            var notAlreadyAdded = listExp.Select(x => x.Item2.CastTo<PlanUberTileItemObservableModel>()).Except(UberTileItems);

            UberTileItems.AddRange(notAlreadyAdded);
        }
        /// <summary>
        /// Any failure while reading or deserializing the cache entry produces a fresh empty model
        /// instead of an exception.
        /// </summary>
        private PlanSpendingResponseDataModel ReadCachedSpendingDataModel(string xkey)
        {
            try
            {
                PlanSpendingResponseDataModel x = JsonHelper.Deserialize<PlanSpendingResponseDataModel>(_localCacheHelper.GetValueFor(xkey), true);
                return x;
            }
            catch (Exception)
            {
                return new PlanSpendingResponseDataModel();
            }
        }

        /// <summary>
        /// After returning from aggregation, this retries the load until ExecuteRawDataApiCallAsync
        /// sets _refreshed.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKeyAndValue(NavigationParams.ObjectCall) && query[NavigationParams.ObjectCall] == NavigationValues.Aggregation)
            {
                _refreshed = false;
                // There are at most 100 attempts with a 50 ms pause between them, so roughly 5
                // seconds of waiting on top of the load times.
                for (int i = 0; i < 100; i++)
                {
                    await this.LoadApiDataAsync(true);
                    if (_refreshed)
                        break;
                    await Task.Delay(50).ConfigureAwait(false);
                }
            }
            base.ApplyQueryAttributes(query);
        }

        /// <summary>
        /// This method acts only when the cached model has aggregation data with account detail;
        /// otherwise only the base behaviour runs.
        /// </summary>
        protected override void CommonExecuteExtended(PlanNetWorthResponseDataModel cachedDataModel, PlanNetWorthResponse apiDataModel)
        {
            base.CommonExecuteExtended(cachedDataModel, apiDataModel);
            if (cachedDataModel != null)
            {
                AccountAggregation accountAggregation = cachedDataModel.AccountAggregation;
                if (accountAggregation != null)
                {
                    if (accountAggregation.HasAccountDetail)
                    {
                        // The shared id list is reset only when aggregation does not exceed the
                        // account limit; otherwise the existing list is kept.
                        if (!(accountAggregation.ExceedsAccountLimit))
                        {
                            aggregatedAccountsIds = new List<long>();
                        }
                        ChartEnabled = true;
                        DisplayUberTile = true;
                        // The pending-notification check must run before the clears below. If the
                        // order were reversed, no change notification would be found and the tile
                        // would always be revealed.
                        if (!(_notifyToUpdateService.HasToNotify(EventNames.CrossingBalancePlanningUberTileEventName,
                            PushNotificationEventName.GoalNetWorthClassChangeRequired)) && VerticalTileMustBeHidden == true)
                        {
                            VerticalTileMustBeHidden = false;
                        }
                        _notifyToUpdateService.ClearNotificationsByName(EventNames.CrossingBalancePlanningUberTileEventName,
                            PushNotificationEventName.GoalNetWorthClassChangeRequired);
                        // Only balance-refreshed entries whose scope is Dashboard are cleared;
                        // entries with another scope stay queued.
                        _notifyToUpdateService.ClearNotificationsByName(EventNames.BalanceRefresehdEvent,
                            param2: i => (i as BalanceRefreshedEventData)?.Scope == BalanceRefreshScope.Dashboard);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the plan for the selected period. It sets _refreshed, applies the result on the
        /// main thread, and then persists the model to the cache.
        /// </summary>
        protected override async Task<bool> ExecuteRawDataApiCallAsync(PlanNetWorthResponseDataModel cachedDataModel)
        {
            try
            {
                PlanNetWorthResponseDataModel dataModelSpending = await _planApiHandler.GetPlanningAllDataAsync(GetKeyForSelectedPeriodSelector(AppConstants.PlanningTilePeriodSelectedIndex));
                // The flag is set as soon as the API call returns, so the retry loop in
                // ApplyQueryAttributes can stop without waiting for the UI update.
                _refreshed = true;
                _mainThreadService.SmartBeginInvokeOnMainThread(() =>
                {
                    if (dataModelSpending != null)
                    {
                        dataModelSpending.LastUpdateDateTime = DateTime.Now;
                        ApiResponseSourceCaptured(RawDataPayloadOtherInfo.PlanSpendingApiCall, XamarinHelpers.IsDataFromCache);
                    }
                    // A null response is still passed on, marked HasError, so the base logic sees
                    // the failed fetch.
                    CommonExecuteExtended(dataModelSpending, new PlanNetWorthResponse() { HasError = dataModelSpending == null });
                });
                if (dataModelSpending != null)
                {
                    await _localCacheHelper.UpsertAndPersist(dataModelSpending);
                }
                // Returns true even when the API returned null; false comes only from an
                // exception.
                return true;
            }
            catch (Exception ex)
            {
                _refreshed = false;
                AppCenterHelper.TrackError(ex);
                return false;
            }
        }
        /// <summary>
        /// Skips the network when the cached spending model is still fresh; otherwise it fetches,
        /// shows and caches the result for the selected period.
        /// </summary>
        private async Task<bool> ExecuteMonthlySpendingApiCallAsync(PlanSpendingResponseDataModel dataModelSpending)
        {
            try
            {
                // If the expiry constant were 60, a model stamped 30 seconds ago passes and is
                // reused. A null model makes the lifted comparison false, so the call goes ahead.
                if (dataModelSpending?.LastUpdateDateTime >= DateTime.Now.AddSeconds(-(AppConstants.ExpireTimeInSecondsForSpendingCacheStorage - 1)))
                {
                    return true;
                }
                var result = await _planSpendingApiHandler.GetSpendingAsync(GetKeyForSelectedPeriodSelector(AppConstants.PlanningTilePeriodSelectedIndex));
                if (result != null)
                {
                    result.LastUpdateDateTime = DateTime.Now;
                }
                _mainThreadService.SmartBeginInvokeOnMainThread(() =>
                {
                    if (result != null)
                    {
                        ApiResponseSourceCaptured(RawDataPayloadOtherInfo.PlanSpendingApiCall, XamarinHelpers.IsDataFromCache);
                    }
                    // With a null cached model, CommonExecuteExtended runs only its base part and
                    // skips the aggregation checks.
                    CommonExecuteExtended(null, null);
                    if (result != null)
                    {

                        DataModelSpending = result;
                    }
                    // Uses the first spending value negated, so a first value of -250 gives 250;
                    // if the values or the model are missing, the result is 0.
                    MonthSpendingValue = decimal.Negate(DataModelSpending?.Values?.FirstOrDefault() ?? 0m);
                    UpdatePlaceholderForSpending(DataModelSpending?.IsPlaceholder ?? false);
                    NotifyLoadApiDataAsyncHasFinished?.Invoke(this, null);
                });
                if (result != null)
                {
                    // The persisted copy is stored as non-placeholder data.
                    result.IsPlaceholder = false;
                    await _localCacheHelper.UpsertAndPersist(result);
                }
                return true;
            }
            catch (Exception ex)
            {
                AppCenterHelper.TrackError(ex);
                return false;
            }
        }
        /// <summary>
        /// Shows the cached model as a placeholder and adds the tile placeholders; cachedDataModel
        /// must be non-null because it is changed directly.
        /// </summary>
        protected override void CommonExecute(PlanNetWorthResponseDataModel cachedDataModel, Func<Task<PlanNetWorthResponse>> executeApiCallAsync)
        {
            _mainThreadService.SmartBeginInvokeOnMainThread(() =>
            {
                cachedDataModel.IsPlaceholder = true;
                CommonExecuteExtended(cachedDataModel, null);
                SetPlanTileObservableModelPlaceholer(false);
            });
        }

        /// <summary>
        /// Spending-call sources are kept out of the base reporting; the test is a substring match
        /// on the payload info.
        /// </summary>
        protected override void ApiResponseSourceCaptured(string rawDataPayloadOtherInfo, bool apiResponse)
        {
            if (!rawDataPayloadOtherInfo.Contains(RawDataPayloadOtherInfo.PlanSpendingApiCall))
            {
                base.ApiResponseSourceCaptured(rawDataPayloadOtherInfo, apiResponse);
            }
        }
        /// <summary>
        /// The argument is not read. For user 42 and a period key of M1, the result is
        /// "42PlanNetWorthResponseSimpleM1", so each user and period has its own cache entry.
        /// </summary>
        public override string GetKeyFromCachedDataModel(PlanNetWorthResponseDataModel cachedDataModel)
        {
            return string.Format("{0}{1}", _preferencesService.GetUserId().ToString(), "PlanNetWorthResponseSimple" + GetKeyForSelectedPeriodSelector(AppConstants.PlanningTilePeriodSelectedIndex));
        }

		/// <summary>
		/// The placeholder refresh and the spending call run without being awaited. Only the cached
		/// spending read, the base net-worth load and the final adoption step are awaited in order.
		/// </summary>
		public async override Task LoadApiDataAsync(ComponentRefreshPurpose refreshPurpose, object extraData = null, CancellationToken cancellationToken = default)
		{
            _ = _mainThreadService.SmartBeginInvokeOnMainThreadAsync(() => { SetPlanTileObservableModelPlaceholer(true); });
            await _mainThreadService.SmartBeginInvokeOnMainThreadAsync(() =>
            {
                DataModelSpending = ReadCachedSpendingDataModel(DataModelSpendingCacheKey);
            });
            PlanSpendingResponseDataModel dataModelSpending = await _localCacheHelper.GetModelOrDefaultAsync<PlanSpendingResponseDataModel>(DataModelSpendingCacheKey);
            // The spending fetch runs at the same time as the base load below, so its UI update
            // can arrive before or after that load.
            _ = CommonContinueExecutionWhenIsOnline(ExecuteMonthlySpendingApiCallAsync, dataModelSpending);
            await base.LoadApiDataAsync(refreshPurpose, extraData);
            await _mainThreadService.SmartBeginInvokeOnMainThreadAsync(() =>
            {
                var cachedDataModelSpending = ReadCachedSpendingDataModel(DataModelSpendingCacheKey);
                // The cached model is adopted when the current one has no timestamp or the cached
                // one is later: a cached 10:05 replaces a current 10:00, but a cached 09:55 does
                // not.
                if (cachedDataModelSpending != null && (_dataModelSpending?.LastUpdateDateTime == null || cachedDataModelSpending.LastUpdateDateTime > _dataModelSpending.LastUpdateDateTime))
                {
                    DataModelSpending = cachedDataModelSpending;
                    MonthSpendingValue = decimal.Negate(DataModelSpending?.Values?.FirstOrDefault() ?? 0m);
                    UpdatePlaceholderForSpending(DataModelSpending?.IsPlaceholder ?? false);
                }
                NotifyLoadApiDataAsyncHasFinished?.Invoke(this, null);
            });
        }

        /// <summary>
        /// Sets the placeholder state of the Spending tile only; nothing happens when the items are
        /// missing or empty.
        /// </summary>
        private void UpdatePlaceholderForSpending(bool v)
        {
            if (UberTileItems != null && UberTileItems.Count > 0)
            {
                // SingleOrDefault throws InvalidOperationException if more than one item has the
                // Spending type.
                var tileForMonthlySpending = UberTileItems.SingleOrDefault(x => x.AccountType == MobileUberTile.Spending);
                if (tileForMonthlySpending != null)
                {
                    tileForMonthlySpending.IsPlaceholder = v;
                }
            }
        }
    }
}
