/*
 * Drives the borrowing page by building its tiles through the injected layout manager and
 * reloading them when the page appears, on the refresh command and when query attributes arrive.
 * ApplyQueryAttributes reads the return page from the query to pick a tab (loans, credit or
 * borrowing balances, loans by default). It then clears the layout, adds the account tiles for
 * that tab, awaits InitializeViewModels and finally loads the transaction view model with
 * BuildFilters. One transaction view model is created lazily and reused, and its load-finished and
 * time-period events drive the page's busy and progress flags. Leaving the page unhooks those
 * events, keeps the child's focus state and empties the placeholder tiles.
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
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.Extensions;
using Loan = Jalvitor.BankingCore.Models.Loan;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Models;
using Log = Jalvitor.Udb.Mobile.Core.Utilities.Log;
using Microsoft.Extensions.Logging;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class BorrowingViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        #region Dependencies

        /// <summary>
        /// Used only to open the filter accounts page.
        /// </summary>
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Receives every tile this page builds; RemoveAll on it is what lets the page rebuild its
        /// tiles without duplicates.
        /// </summary>
        private readonly ILayoutManager _layoutManager;

        #endregion
        #region - Properties

        /// <summary>
        /// Exposes the injected layout manager; internal code goes through _layoutManager.
        /// </summary>
        public ILayoutManager LayoutManager => _layoutManager;

        #region Properties

        /// <summary>
        /// Key passed to the layout manager's GetPlugin to find the placeholder tile view whose
        /// controls OnDisappearing empties.
        /// </summary>
        public string LocalStoragePlaceholderItemsKey { get; } = "PlaceholderBorrowingTimeLineCards";

        #endregion
        #endregion

        #region - Filter Related Properties & Attributes -
        // Flag if filtered can be seen and used
        private bool _isFiltered;

        // Flag if refreshing
        private bool _isRefreshing;

        // parameters for the transaction view models
        private TransactionReturnParameters _returnParameters;

        /// <summary>
        /// Handed unchanged to the filter accounts page as its navigation parameter.
        /// </summary>
        public List<BorrowingFilterModel> FilterParameters { set; get; }

        // flag if filter is showing
        private bool _filterEnabled;
        #endregion

        /// <summary>
        /// Both focus flags are copied from the transaction view model when the page disappears,
        /// and are later pushed into new account tile groups by InitBorrowingAccountTileViewModel.
        /// </summary>
        private bool _isFocused;
        private bool _isUnfocused;
        /// <summary>
        /// Created once by InitBorrowingTransactionViewModel and reused afterwards. FocusedAction,
        /// UnfocusedAction, SubscribeEvents and ApplyQueryAttributes dereference it without a
        /// check, so they need it to exist first.
        /// </summary>
        private BorrowingTransactionViewModel _borrowingTransactionViewModel;

        /// <summary>
        /// Created on the first InitBorrowingLineChartViewModel call only, so its tab stays the one
        /// it was constructed with.
        /// </summary>
        private BorrowingLineChartTileViewModel _borrowingLineChartTileViewModel;

        #region - Commands -
        // Tap command
        public ICommand TapCommand { set; get; }
        // Command that refreshes all the sevices 
        public ICommand RefreshDataCommand { set; get; }
        public ICommand FocusedCommand { set; get; }
        public ICommand UnfocusedCommand { set; get; }
        #endregion

        #region Public Action

        /// <summary>
        /// Static, so one value is shared by every instance of this class.
        /// </summary>
        public static Action ForceRefreshAction;
        #endregion

        public bool FilterEnabled
        {
            set => SetProperty(ref _filterEnabled, value);
        }
        public bool IsFocused
        {
            get => _isFocused;
            set => SetProperty(ref _isFocused, value);
        }
        public bool IsUnfocused
        {
            get => _isUnfocused;
            set => SetProperty(ref _isUnfocused, value);
        }
        public bool IsFiltered
        {
            get => _isFiltered;
            set => SetProperty(ref _isFiltered, value);
        }

        public Color FilterBackgroundColor
        {
            set => SetProperty(ref _filterBackgroundColor, value);
        }

        public TransactionReturnParameters ReturnParameters
        {
            set => SetProperty(ref _returnParameters, value);
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        #region Constructor

        /// <summary>
        /// Ties the instance to the borrowing navigation stack and keeps the navigation and layout
        /// services; the filter starts hidden.
        /// </summary>
        public BorrowingViewModel(
            INavigationService navigationService,
            ILayoutManager layoutManager,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            // Set nav stack type
            NavigationStackType = NavigationStackTypes.Borrowing;
            _filterEnabled = false;
            _navigationService = navigationService;
            _layoutManager = layoutManager;
        }

        /// <summary>
        /// A returned Loan schedules a reload of the aggregated transactions on the main thread
        /// after 350 ms and returns early, so the base handling never runs for loans. A filter
        /// return raises the progress bar and reruns the time-period handler, then falls through to
        /// the base.
        /// </summary>
        public sealed override void OnNavigatingBack<TParam>(TParam parameter)
        {
            if (parameter is NavigationFilterParameters navigationFilterParameters)
            {
                IsLoadingProgressBarEnabled = true;
                NotifyHasChangedTimeSelector_Event(this, new EventArgs());
            }

            if (parameter is Loan loan)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(350);
                    _borrowingTransactionViewModel.RetrieveTransactionsAggregate(BuildFilters());
                });

                return;
            }

            base.OnNavigatingBack(parameter);
        }

        #endregion

        #region Initializes and validations

        /// <summary>
        /// Sets the route this view model answers to.
        /// </summary>
        public sealed override void Initialize()
        {
            UrlPath = PageUrlConstants.BorrowingPage;
        }

        #endregion

        #region - Commands -

        /// <summary>
        /// Initialize the commands
        /// </summary>
        public sealed override void InitializeCommands()
        {
            TapCommand = new Command(UpdateCategory);
            FocusedCommand = new Command(FocusedAction);
            UnfocusedCommand = new Command(UnfocusedAction);
            // The lambda awaits RefreshData, but Command does not wait for it, so Execute returns
            // before the refresh ends.
            RefreshDataCommand = new Command(async () => await RefreshData());
        }

        /// <summary>
        /// When the pages is shown
        /// </summary>
        public sealed override void OnAppearing()
        {
            // The load is started and not awaited, so the page shows without waiting for data; the
            // flags are cleared later by the load-finished handler or the query path.
            try
            {
                base.OnAppearing();

                PendoManager.TrackPageView(PendoAppPages.BorrowingPage);
                
                _ = LoadApiDataAsync();
            }
            catch (Exception ex)
            {
                _ = Log.WriteAsync(LogLevel.Error, "Borrowing OnAppearing", ex.ToString());
            }
        }

        /// <summary>
        /// On Disappearing of the Borrowing page
        /// </summary>
        public sealed override void OnDisappearing()
        {
            // Events are removed first so the transaction view model cannot call back into a page
            // that is going away. Its focus flags are captured next, so the following
            // InitBorrowingAccountTileViewModel can restore them.
            try
            {
                base.OnDisappearing();
                UnsuscribeEvents();

                // When no transaction view model exists, both flags become false.
                IsFocused = _borrowingTransactionViewModel != null && _borrowingTransactionViewModel.IsFocused;
                IsUnfocused = _borrowingTransactionViewModel !=null && _borrowingTransactionViewModel.IsUnfocused;

                ITileView<object> tileViewPlaceholders = _layoutManager.GetPlugin(LocalStoragePlaceholderItemsKey);

                // Only a present, non-empty placeholder view is cleared; a missing plugin is
                // skipped.
                if (tileViewPlaceholders != null && tileViewPlaceholders.Controls.Count > 0)
                {
                    tileViewPlaceholders.Controls.Clear();
                }

                // Save the not finished view model to the viewmodel base
                _layoutManager.ActiveViewModels = new List<BaseViewModel>();

                // The layout manager is told this page was left only after its active list was
                // reset.
                _layoutManager.OnViewModelNavigatedFrom(this);
            }
            catch (Exception ex)
            {
                _ = Log.WriteAsync(LogLevel.Error, "Borrowing OnDisappearing", ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Being async void, callers cannot await it, and an exception after an await is not
        /// returned to the caller. Tab choice works like this: a query whose return page equals the
        /// credits page gives Credit, while a query with no return page gives Loans.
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

            bool isNavigatingInLoansPage = query.ContainsKey(PageUrlConstants.ReturnPage) && (query[Constants.ReturnPage].Equals(PageUrlConstants.Loans));
            bool isNavigatingInCreditsPage = query.ContainsKey(PageUrlConstants.ReturnPage) && (query[Constants.ReturnPage].Equals(PageUrlConstants.Credits));
            bool isNavigatingInBorrowingBalancesPage = query.ContainsKey(PageUrlConstants.ReturnPage) && (query[Constants.ReturnPage].Equals(PageUrlConstants.BorrowingBalances));
            
            // Loans is the default when no recognised return page matches.
            BorrowingTabOption tabOption = BorrowingTabOption.Loans;

            if(isNavigatingInLoansPage)
            {
                tabOption = BorrowingTabOption.Loans;
            }
            else if (isNavigatingInCreditsPage)
            {
                tabOption = BorrowingTabOption.Credit;
            }
            else if (isNavigatingInBorrowingBalancesPage)
            {
                tabOption = BorrowingTabOption.BorrowingBalances;
            }

            // Cleared before rebuilding so the new account and transaction tiles do not stack on
            // earlier ones.
            _layoutManager.RemoveAll();

            // Builds the same group as InitBorrowingAccountTileViewModel, but the focus flags are
            // left at their defaults.
            if (BorrowingUberTileViewModelList != null)
            {
                BorrowingUberTileViewModel loansBorrowingUberTileViewModel = new BorrowingUberTileViewModel();
                loansBorrowingUberTileViewModel.IsShowSubtitle = false;
                loansBorrowingUberTileViewModel.ListMarginTileView = 8;
                loansBorrowingUberTileViewModel.IsShowAmmountCollection = false;

                // Keeps only accounts of the chosen tab; for example, items tagged Loans, Credit
                // and Loans with tab Loans give a list of two.
                loansBorrowingUberTileViewModel.BorrowingAccountTileViewModelList = BorrowingUberTileViewModelList
                    .BorrowingAccountTileViewModelList
                    .Where((BorrowingAccountTileViewModel item) => item.TabOption.Equals(tabOption))
                    .ToList();

                _layoutManager.OnCreateSingleGridView(loansBorrowingUberTileViewModel);
            }

            // The next step dereferences the transaction view model, so it must exist once this
            // await completes.
            await InitializeViewModels(tabOption);

            await _borrowingTransactionViewModel.LoadApiDataAsync(BuildFilters());

            // Both flags are cleared only after the transaction load has been awaited.
            IsLoadingProgressBarEnabled = false;
            IsBusy = false;
        }

        #region - Command Actions -
        // Take user to the filter page
        private async void GoToFilterPage(object obj)
        {
            // Go to the next page
            NavigationParameter navigationParameter = new NavigationParameter()
            {
                PagePath = PageUrlConstants.FilterAccountsPage,
                Parameter = FilterParameters,
                ReturnPageUrl = PageUrlConstants.BorrowingPage
            };

            // Opens the filter accounts page with FilterParameters and names the borrowing page as
            // the page to return to.
            await _navigationService.NavigateNext(navigationParameter);
        }
        /// <summary>
        /// Forwards to the transaction view model's command and passes this page as the parameter.
        /// </summary>
        private void FocusedAction()
        {
            _borrowingTransactionViewModel.FocusedCommand.Execute(this);
        }

        private void UnfocusedAction(object obj)
        {
            _borrowingTransactionViewModel.UnfocusedCommand.Execute(this);
        }
        /// <summary>
        /// The complete refresh
        /// </summary>
        private async Task RefreshData()
        {
            // Order matters: the progress bar is raised, the layout is emptied, the view models
            // are set up again, and only then is data refreshed and the bar lowered.
            IsLoadingProgressBarEnabled = true;

            _layoutManager.RemoveAll();
            await InitializeViewModels();
            
            // Refresh Api Data
            await RefreshDataAsync();
            
            IsLoadingProgressBarEnabled = false;
        }


        private void ExecuteFilteredAccountsCommand()
        {
        }

        private void UpdateCategory()
        {
        }

        /// <summary>
        /// Does nothing when the chart already exists, so later tab changes do not recreate or
        /// re-register it.
        /// </summary>
        private void InitBorrowingLineChartViewModel(BorrowingTabOption tabOption)
        {
            if (_borrowingLineChartTileViewModel == null)
            {
                _borrowingLineChartTileViewModel = new BorrowingLineChartTileViewModel(tabOption);
                _layoutManager.OnCreateInformativeGridView(_borrowingLineChartTileViewModel);
            }
        }

        /// <summary>
        /// Removing first makes repeated calls leave exactly one handler per event. The transaction
        /// view model must already exist, because it is dereferenced here.
        /// </summary>
        private void SubscribeEvents()
        {
            UnsuscribeEvents();

            _borrowingTransactionViewModel.LoadApiDataAsyncHasFinished += NotifyLoadApiDataAsyncHasFinished_Event;
            _borrowingTransactionViewModel.SelectedTimePeriod += NotifyHasChangedTimeSelector_Event;
        }

        /// <summary>
        /// Removing a handler that was never added changes nothing, so this can run before any
        /// subscription.
        /// </summary>
        private void UnsuscribeEvents()
        {
            if (_borrowingTransactionViewModel != null)
            {
                _borrowingTransactionViewModel.LoadApiDataAsyncHasFinished -= NotifyLoadApiDataAsyncHasFinished_Event;
                _borrowingTransactionViewModel.SelectedTimePeriod -= NotifyHasChangedTimeSelector_Event;
            }
         }

        /// <summary>
        /// Creates, configures and registers the transaction view model only on its first call.
        /// Every call then copies the page's filter flag and return parameters into it.
        /// </summary>
        private void InitBorrowingTransactionViewModel(BorrowingTabOption tabOption)
        {
            if (_borrowingTransactionViewModel == null)
            {
                _borrowingTransactionViewModel = new BorrowingTransactionViewModel();
                _borrowingTransactionViewModel.IsRightIconEnabled = false;
                _layoutManager.OnCreateSingleGridView(_borrowingTransactionViewModel);
            }

            _borrowingTransactionViewModel.IsFiltered = _isFiltered;
            _borrowingTransactionViewModel.ReturnParameters = _returnParameters;
        }

        /// <summary>
        /// Returns without adding a tile when no account data has loaded. Otherwise it adds one
        /// group with margin 8, subtitle and amounts hidden, and the focus state saved at the last
        /// disappearance.
        /// </summary>
        private void InitBorrowingAccountTileViewModel(BorrowingTabOption tabOption)
        {
            if (BorrowingUberTileViewModelList == null)
            {
                return;
            }

            BorrowingUberTileViewModel loansBorrowingUberTileViewModel = new BorrowingUberTileViewModel();
            loansBorrowingUberTileViewModel.IsShowSubtitle = false;
            loansBorrowingUberTileViewModel.ListMarginTileView = 8;
            loansBorrowingUberTileViewModel.IsShowAmmountCollection = false;
            loansBorrowingUberTileViewModel.IsFocused = _isFocused;
            loansBorrowingUberTileViewModel.IsUnfocused = _isUnfocused;

            loansBorrowingUberTileViewModel.BorrowingAccountTileViewModelList = BorrowingUberTileViewModelList
                    .BorrowingAccountTileViewModelList
                    .Where((BorrowingAccountTileViewModel item) => item.TabOption.Equals(tabOption))
                    .ToList();

            _layoutManager.OnCreateSingleGridView(loansBorrowingUberTileViewModel);
        }

        #region - Events -
        /// <summary>
        /// Raised by the transaction view model when its load ends, and clears both busy
        /// indicators.
        /// </summary>
        private void NotifyLoadApiDataAsyncHasFinished_Event(object sender, EventArgs args)
        {
            IsBusy = false;

            IsLoadingProgressBarEnabled = false;
        }

        /// <summary>
        /// The sender must be a TimePeriodModel, since any other sender throws InvalidCastException
        /// here. Any period other than ThisMonth marks the list as filtered before transactions are
        /// fetched for it.
        /// </summary>
        private void NotifyHasChangedTimeSelector_Event(object sender, EventArgs args)
        {
            if (_borrowingTransactionViewModel != null)
            {
                TimePeriod timePeriod = ((TimePeriodModel)sender).TimePeriod;

                _borrowingTransactionViewModel.IsFiltered = timePeriod != TimePeriod.ThisMonth;

                _borrowingTransactionViewModel.RetrieveTransaction(BuildFilters(timePeriod));
            }
        }

        private void NotifyTabOptionSelector_Event(object sender, EventArgs e)
        {
        }
#endregion
        #endregion
    }
}
