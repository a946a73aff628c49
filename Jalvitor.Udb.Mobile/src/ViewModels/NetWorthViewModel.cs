/*
 * Drives the net-worth page. On appearing it waits 350 ms, hooks the transaction list's
 * collection-changed event, asks the update service to refresh the account resource, records a
 * page view and runs LayoutManangerTask. That task either reuses the layout manager's cached
 * tiles, when no refresh was asked and TryToUpdate succeeds, or it clears the layout, reloads the
 * data and adds the transaction list once the account group has entries. The transaction view
 * model is made in the constructor and kept, while the account group tile is taken from the layout
 * manager's returned tiles. Leaving the page unhooks the event and resets the layout manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Models;
using Log = Jalvitor.Udb.Mobile.Core.Utilities.Log;
using Jalvitor.Udb.Models.Accounts;
using Microsoft.Extensions.Logging;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class NetWorthViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        #region Dependencies

        /// <summary>
        /// Used only to open the filter accounts page.
        /// </summary>
        private readonly INavigationService _navigationService;

        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// Asked on each appearance to try updating the view for the account resource.
        /// </summary>
        private readonly INotifyToUpdateService _notifyToUpdateService;

        #endregion

        #region - Public Properties

        // Flag if refreshing
        public static bool ForceRefresh = false;

        /// <summary>
        /// Created in the constructor, so the subscription in OnAppearing and the removal in
        /// OnDisappearing act on that instance unless it is replaced.
        /// </summary>
        public NetworthTransactionViewModel TransactionViewModel;

        /// <summary>
        /// Null until LayoutManangerTask finds a NetworthAccountUberTileViewModel among the tiles
        /// OnNavigateTo returns. GoToFilterPage and UpdateCategory dereference it without a check.
        /// </summary>
        public NetworthAccountUberTileViewModel AccountUberTileViewModel;

        /// <summary>
        /// Holds the same instance as _layoutManager, and ApplyQueryAttributes goes through it.
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        #endregion

        #region - Filter Related Properties & Attributes -

        private bool _isFiltered;

        private bool _isRightIconEnabled;

        // parameters for the transaction view models
        private TransactionReturnParameters _returnParameters;

        // flag if filter is showing
        private bool _filterEnabled;

        private Color _filterBackgroundColor;
        #endregion

        private bool _isFocused;
        private bool _isUnfocused;
        /// <summary>
        /// Driven by the transaction view model's collection-changed event.
        /// </summary>
        private bool _isLoadMoreVisible;
        /// <summary>
        /// Set once the filter-return handler is attached, and never cleared in this class.
        /// </summary>
        private bool _filterReturnHandlerAdded;

        #region - Commands -

        // Tap command
        public ICommand TapCommand { set; get; }
        // Command that refreshes all the sevices 
        public ICommand RefreshDataCommand { set; get; }
        public ICommand FocusedCommand { set; get; }
        public ICommand UnfocusedCommand { set; get; }
        public ICommand LoadMoreTransactionsCommand { set; get; }
        public ICommand FastLinkGoBackCommand { set; get; }

        /// <summary>What a row's tap runs once its ripple ends (none is set: the page skips it).</summary>
        public Xamarin.CommunityToolkit.ObjectModel.AsyncCommand<object> RippleAnimationCompletedCommand { set; get; }
        #endregion

        /// <summary>The account the page is to scroll to as it opens (its route's sequence and the account's id), none once reached.</summary>
        public (int RouteSequenceId, int AccountId)? DipToAccountOnLaunchWhereRouteSequenceId { get; set; }

        #region Public Action

        /// <summary>
        /// Static, so one value is shared by every instance of this class.
        /// </summary>
        public static Action ForceRefreshAction;
        #endregion
        public bool FilterEnabled
        {
            set
            {
                SetProperty(ref _filterEnabled, value);
            }
        }

        public bool IsFiltered
        {
            get => _isFiltered;
            set
            {
                SetProperty(ref _isFiltered, value);
            }
        }

        public Color FilterBackgroundColor
        {
            set
            {
                SetProperty(ref _filterBackgroundColor, value);
            }
        }

        public TransactionReturnParameters ReturnParameters
        {
            set
            {
                SetProperty(ref _returnParameters, value);
            }
        }

        public bool IsRightIconEnabled
        {
            get => _isRightIconEnabled;
            set => SetProperty(ref _isRightIconEnabled, value);
        }

        public bool IsFocused
        {
            get => _isFocused;
            set
            {
                SetProperty(ref _isFocused, value);
            }
        }
        public bool IsUnfocused
        {
            get => _isUnfocused;
            set
            {
                SetProperty(ref _isUnfocused, value);
            }
        }

        public bool IsLoadMoreVisible
        {
            set
            {
                SetProperty(ref _isLoadMoreVisible, value);
            }
        }

        #region Constructor

        /// <summary>
        /// Ties the instance to the net-worth navigation stack, keeps the services and creates the
        /// transaction view model the page reuses.
        /// </summary>
        public NetWorthViewModel(
            INavigationService navigationService,
            ILayoutManager layoutManager,
            INotifyToUpdateService notifyToUpdateService,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            // Set nav stack type
            NavigationStackType = NavigationStackTypes.NetWorth;

            _notifyToUpdateService = notifyToUpdateService;

            _filterEnabled = false;

            _navigationService = navigationService;

            _layoutManager = layoutManager;               
            LayoutManager = layoutManager;

            TransactionViewModel = new NetworthTransactionViewModel();
        }

        #endregion

        /// <summary>
        /// Adds the handler on the first filter return only; later returns reuse it.
        /// </summary>
        public sealed override void OnNavigatingBack<TParam>(TParam parameter)
        {
            if (parameter is NavigationFilterParameters navigationFilterParameters)
            {
                IsLoadingProgressBarEnabled = true;
                if (!_filterReturnHandlerAdded)
                {
                    _filterReturnHandlerAdded = true;
                    // An anonymous handler cannot be removed later with -=, so the flag stops
                    // repeated filter returns from stacking copies that would all run on each
                    // finish.
                    LoadApiDataAsyncHasFinished += (ss, args) =>
                    {
                        IsLoadingProgressBarEnabled = false;
                        IsBusy = false;
                    };
                }
            }
            base.OnNavigatingBack(parameter);
        }

        #region Initializes and validations

        /// <summary>
        /// Sets the route this view model answers to.
        /// </summary>
        public sealed override void Initialize()
        {
            UrlPath = PageUrlConstants.NetWorthPage;
        }

        #endregion

        #region - Commands -

        /// <summary>
        /// Initialize the commands
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // The refresh command calls LayoutManangerTask with true, which skips the
            // cached-layout path and reloads every time. A failure while building the commands is
            // logged instead of thrown.
            try
            {
                TapCommand = new Command(UpdateCategory);

                // User taps refresh button
                RefreshDataCommand = new Command(() => LayoutManangerTask(true));

                FocusedCommand = new Command(FocusedAction);
                UnfocusedCommand = new Command(UnfocusedAction);

                LoadMoreTransactionsCommand = new Command(LoadMoreTransactions);

            }
            catch (Exception ex)
            {
                _ = Log.WriteAsync(
                    LogLevel.Error,
                    "NetWorthViewModel InitializeCommands",
                    ex.ToString());
            }

        }
        
        /// <summary>
        /// When the pages is shown
        /// </summary>
        public sealed override async void OnAppearing()
        {
            // Async void, so the framework does not wait for it. Exceptions from the awaited delay
            // land in the catch, but work inside LayoutManangerTask does not.
            try
            {
                await Task.Delay(350);

                // Hooked on each appearance and removed in OnDisappearing, so an appear and
                // disappear pair leaves no handler behind.
                TransactionViewModel.TransactionsCollectionChanged += transactionViewModelOnTransactionsCollectionChanged;

                _notifyToUpdateService.TryToUpdateView(AppSignalRServices.UpdateAccountResource);

                PendoManager.TrackPageView(PendoAppPages.NetWorthPage);

                // Returns as soon as the task's async body reaches its first await.
                LayoutManangerTask();
            }
            catch (Exception ex)
            {
                _ = Log.WriteAsync(
                    LogLevel.Error,
                    "NetWorthViewModel OnAppearing",
                    ex.ToString());
            }
        }

        /// <summary>
        /// Shows the load-more control only when the list reports more items, and clears the shared
        /// ForceRefresh flag.
        /// </summary>
        public void transactionViewModelOnTransactionsCollectionChanged(object sender, bool hasLoadMore)
        {
            IsLoadMoreVisible = hasLoadMore;
            ForceRefresh = false;
        }

        /// <summary>
        /// On Disappearing of the Network page
        /// </summary>
        public sealed override void OnDisappearing()
        {
            // The event is removed and the tiles cleared before the layout manager is told the
            // page was left. HasNoData and ShowFilter are reset so the next appearance starts from
            // an empty state, then OnReset finishes the teardown.
            base.OnDisappearing();

            TransactionViewModel.TransactionsCollectionChanged -= transactionViewModelOnTransactionsCollectionChanged;

            // Save the not finished view model to the viewmodel base
            _layoutManager.ActiveViewModels = new List<BaseViewModel>();
            _layoutManager.RemoveAll();

            _layoutManager.OnViewModelNavigatedFrom(this);

            HasNoData = true;
            ShowFilter = false;

            _layoutManager.OnReset(this);
        }
        #endregion
        #region - Command Actions -

        /// <summary>
        /// With isRefreshing false and TryToUpdate true, cached tiles are reused, the account group
        /// is stored if present, and the method returns without reloading. In any other case the
        /// layout is cleared, data is refreshed and, when the account group has at least one entry,
        /// the transaction tile is added and configured. When the cached path finds no account
        /// group tile, the progress bar is left unchanged.
        /// </summary>
        private void LayoutManangerTask(bool isRefreshing = false)
        {
            // Stored as an Action, so the async lambda runs as async void: its caller cannot await
            // it, and exceptions inside do not reach the caller's try.
            Action updateLayoutAction = async () =>
            {
                if (!isRefreshing)
                {
                    if (_layoutManager.TryToUpdate())
                    {
                        var usedViewModels = _layoutManager.OnNavigateTo();
                        var accountUberTileViewModel = usedViewModels
                            ?.FirstOrDefault(_ => _ is NetworthAccountUberTileViewModel) as NetworthAccountUberTileViewModel;

                        if (accountUberTileViewModel != null)
                        {
                            AccountUberTileViewModel = accountUberTileViewModel;
                            await Task.Delay(350);
                            IsLoadingProgressBarEnabled = false;
                        }

                        ForceRefresh = false;
                        return;
                    }
                }

                IsLoadingProgressBarEnabled = true;

                _layoutManager.RemoveAll();
                await RefreshDataAsync();

                await Log.WriteAsync(LogLevel.Information, "NetWorth", "OnAppearing layout manager finished");

                if (AccountUberTileViewModel != null && AccountUberTileViewModel.NetworthList.Any())
                {
                    TransactionViewModel.ApiDataAsyncManager(new List<long>());

                    // Platform loading and the flag copying happen only when the layout manager
                    // reports that it added the transaction tile.
                    if (_layoutManager.OnCreateSingleGridView(TransactionViewModel))
                    {
                        await _layoutManager.OnLoadFromPlatformSpecific();

                        if (TransactionViewModel != null)
                        {
                            TransactionViewModel.IsFiltered = _isFiltered;
                            TransactionViewModel.ReturnParameters = _returnParameters;
                            TransactionViewModel.IsRightIconEnabled = _isRightIconEnabled;
                            TransactionViewModel.IsShowPlaceHolder = false;
                        }
                    }
                }

                // The progress bar is lowered 350 ms after the work ends, whether or not the
                // transaction tile was added.
                await Task.Delay(350);
                IsLoadingProgressBarEnabled = false;
            };

            updateLayoutAction.Invoke();
        }

        // Take user to the filter page
        private async void GoToFilterPage(object obj)
        {
            // Build the parameters needed to pass to the filter page
            FilterList filterType = AccountUberTileViewModel.CategoryName == AccountType.Deposits
                ? FilterList.DAF
                : FilterList.CAT;

            // Deposits accounts get the DA done and all lists, and every other type gets the CAT
            // lists. The filter page receives those along with the filter kind, presented
            // automatically, with net worth as the page to return to.
            var doneParameters = AccountUberTileViewModel.Type == AccountType.Deposits
                ? AccountUberTileViewModel.DAFilterListDone
                : AccountUberTileViewModel.CATFilterListDone;

            NavigationParameter parameter = new NavigationParameter()
            {
                PagePath = PageUrlConstants.FilterAccountsPage,
                Parameter = new NavigationFilterParameters()
                {
                    AllItems = AccountUberTileViewModel.Type == AccountType.Deposits ? AccountUberTileViewModel.DAFilterListAll : AccountUberTileViewModel.CATFilterListAll,
                    DoneItems = doneParameters,
                    FilterType = filterType
                },
                ReturnPageUrl = PageUrlConstants.NetWorthPage,
                ModalPresentationStyle = ModalPresentationStyle.Automatic
            };

            await _navigationService.NavigateNext(parameter);
        }

        /// <summary>
        /// Does nothing when no account group tile has been found yet.
        /// </summary>
        private void FocusedAction(object obj)
        {
            AccountUberTileViewModel?.FocusedCommand.Execute(this);
        }

        private void UnfocusedAction(object obj)
        {
            AccountUberTileViewModel?.UnfocusedCommand.Execute(this);
        }

        /// <summary>
        /// Loads more transactions to the list
        /// </summary>
        private void LoadMoreTransactions()
        {
            // Forwards to the transaction view model, which decides what the next page of items
            // is.
            TransactionViewModel.LoadMoreTransactions();
        }

        /// <summary>
        /// Validate the Category to filter
        /// </summary>
        private void UpdateCategory()
        {
            // Clears the selection on every account the group computes, then selects the group
            // itself. ToList materialises the sequence so ForEach can run on it.
            AccountUberTileViewModel.CalculateAccountList().ToList().ForEach(item => item.IsSelected = false);

            AccountUberTileViewModel.IsSelected = true;
        }

        /// <summary>
        /// OnTransactionSelectedTimePeriod
        /// </summary>
        private void OnTransactionSelectedTimePeriod(object sender, EventArgs e)
        { 
        }
        #endregion

        /// <summary>
        /// A BackRefresh value equal to the true constant makes it await LoadApiDataAsync first. It
        /// then clears the layout and, when an account group exists, wraps it as the single entry
        /// of a new group tile with subtitle and margin 8. Last it adds the transaction tile and
        /// awaits its load for the aggregate account ids.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(Constants.BackRefresh))
            {
                if (query[Constants.BackRefresh].Equals(Constants.TrueValue))
                {
                    await LoadApiDataAsync();
                }
            }

            LayoutManager.RemoveAll();

            if (AccountUberTileViewModel != null)
            {
                NetworthUberTileViewModel netWorthTileViewModel = new NetworthUberTileViewModel();
                netWorthTileViewModel.IsShowSubtitle = true;
                netWorthTileViewModel.Subtitle = "Employee Credit Unions";
                netWorthTileViewModel.ListMarginTileView = 8;

                List<NetworthAccountUberTileViewModel> networthAccountUberTileViewModelList = new List<NetworthAccountUberTileViewModel>();
                networthAccountUberTileViewModelList.Add(AccountUberTileViewModel);
                netWorthTileViewModel.NetworthList = networthAccountUberTileViewModelList;

                LayoutManager.OnCreateSingleGridView(netWorthTileViewModel);
            }

            // Added whether or not an account group tile was built above.
            LayoutManager.OnCreateSingleGridView(TransactionViewModel);

            await TransactionViewModel.LoadApiDataAsync(TransactionViewModel.GetAggregateAccountIds());

            // Both flags are cleared only after the transaction load has been awaited.
            IsLoadingProgressBarEnabled = false;
            IsBusy = false;
        }
    }
}
