/*
 * Searches equities by name or symbol for a trading account and shows the matches in a list that
 * grows one page at a time as it is scrolled. Navigation query attributes supply the account,
 * holidays, an optional ready-made equity list and the mode flags, and InitializeCommands wires
 * the view's commands. A search fetches equities from the service only when there is no usable
 * cached list, filters them locally into SearchResults, and copies the first ItemsThreshold items
 * into SearchResultsShowed. The threshold command then appends later pages, using CurrentPage and
 * _lastItemIndex. Tapping a result opens the buy info page in buy mode, and otherwise opens the
 * stock's page with the account's position of it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.BankingCore.Models.General;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class SearchStocksViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Members

        private IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IPopupNavigation _popupNavigation;
        private readonly IResourceManager _resourceManager;
        private readonly IDialogService _dialogService;
        private readonly IChatWithEvoHelper _chatWithEvoHelper;
        private readonly ICommandManager _commandManager;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private string _searchText;
        private string _accountNumber;
        private string _noResultsText;
        /// <summary>
        /// Search text that filled Equities from the service. It is null when Equities came in by
        /// navigation, and the search then keeps that list for any text.
        /// </summary>
        private string _equitiesQuery;
        private bool _isSearchResultsListVisible;
        private bool _isMutualFundTextVisible;
        private bool _isNoResultsLabelVisible;
        /// <summary>
        /// Set while a buy-mode selection is loading, so that a second tap does not start another
        /// load.
        /// </summary>
        private bool _isBusy;
        private bool _isFromSecondaryNav;
        private bool _isBuyStockProcess;
        private bool _isMutualFund;
        /// <summary>
        /// Set once a page comes back shorter than ItemsThreshold. It stops further paging until
        /// the next search clears it.
        /// </summary>
        private bool _noMoreResult;
        private bool _isLoadingMoreResults;
        private bool _isEligibleStockTextVisible;
        private bool _isSearchFieldRightIconVisible;
        private bool _isSearchFieldLeftIconVisible;

        private int _itemsThreshold;
        /// <summary>
        /// Number of extra pages appended since the last search. The first page shown by the search
        /// itself is page 0.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Index in SearchResults where the next page starts. A search sets it to ItemsThreshold,
        /// and each appended page recomputes it from CurrentPage.
        /// </summary>
        private int _lastItemIndex;

        /// <summary>
        /// Holiday dates received by navigation. They are only forwarded to the buy info page.
        /// </summary>
        private HolidayDates _holidays;

        private SelfDirectedTradingAccount _account;
        /// <summary>
        /// Cached search source. It is filtered locally on every search and forwarded to the buy
        /// info page.
        /// </summary>
        private List<SearchEquitiesResponse> _equities;
        private UdbAccountDetails _udbAccountDetails;
        /// <summary>
        /// Every filtered match of the current search, whether or not it has been shown yet.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _searchResults;
        /// <summary>
        /// The part of SearchResults that has been shown so far. It grows by one page each time the
        /// list end is reached.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _searchResultsShowed;

        private ICommand _onSelectStockCommand;
        private ICommand _onSearchStocksCommand;
        private ICommand _onClearSearchTextCommand;
        private ICommand _onGoBackCommand;
        private ICommand _itemThresholdReachedCommand;
        private ICommand _openUrlCommand;
        #endregion

        #region Public Properties

        public bool IsSearchFieldLeftIconVisible
        {
            get => _isSearchFieldLeftIconVisible;
            set
            {
                _isSearchFieldLeftIconVisible = value;
                OnPropertyChanged();
            }
        }

        public bool IsSearchFieldRightIconVisible
        {
            get => _isSearchFieldRightIconVisible;
            set
            {
                _isSearchFieldRightIconVisible = value;
                OnPropertyChanged();
            }
        }

        public bool IsEligibleStockTextVisible
        {
            get => _isEligibleStockTextVisible;
            set
            {
                _isEligibleStockTextVisible = value;
                OnPropertyChanged();
            }
        }

        public bool IsLoadingMoreResults
        {
            get => _isLoadingMoreResults;
            set
            {
                _isLoadingMoreResults = value;
                OnPropertyChanged();
            }
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged();
            }
        }
        
        public bool IsBuyStockProcess
        {
            get => _isBuyStockProcess;
            set
            {
                _isBuyStockProcess = value;
                OnPropertyChanged();
            }
        }

        
        public bool IsFromSecondaryNav
        {
            get => _isFromSecondaryNav;
            set
            {
                _isFromSecondaryNav = value;
                OnPropertyChanged();
            }
        }

        
        public SelfDirectedTradingAccount Account
        {
            get => _account;
            set
            {
                _account = value;
                OnPropertyChanged();
            }
        }

        
        public string SearchText
        {
            get => _searchText;
            set
            {
                _searchText = value;
                OnPropertyChanged();
            }
        }

        
        public bool IsSearchResultsListVisible
        {
            get => _isSearchResultsListVisible;
            set
            {
                _isSearchResultsListVisible = value;
                OnPropertyChanged();
            }
        }

        public bool IsNoResultsLabelVisible
        {
            get => _isNoResultsLabelVisible;
            set
            {
                _isNoResultsLabelVisible = value;
                OnPropertyChanged();
            }
        }

        public List<SearchEquitiesResponse> Equities
        {
            get => _equities;
            set
            {
                _equities = value;
                OnPropertyChanged();
            }
        }

        public string AccountNumber
        {
            get => _accountNumber;
            set
            {
                _accountNumber = value;
                OnPropertyChanged();
            }
        }

        public string NoResultsText
        {
            get => _noResultsText;
            set
            {
                _noResultsText = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Page size for the results list. Initialize sets it to 10, and both the first page and
        /// each appended page use it.
        /// </summary>
        public int ItemsThreshold
        {
            get => _itemsThreshold;
            set
            {
                _itemsThreshold = value;
                OnPropertyChanged();
            }
        }

        public int CurrentPage
        {
            get => _currentPage;
            set
            {
                _currentPage = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Full match list for the current search, which the visible list is paged from.
        /// </summary>
        public ObservableCollection<FullScreenListItem> SearchResults
        {
            get => _searchResults;
            set
            {
                _searchResults = value;
                OnPropertyChanged();
            }
        }
  
        public bool IsMutualFundTextVisible
        {
            get => _isMutualFundTextVisible;
            set
            {
                _isMutualFundTextVisible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Bound list that the view shows. Items are appended to it, and it is replaced only by a
        /// new search.
        /// </summary>
        public ObservableCollection<FullScreenListItem> SearchResultsShowed
        {
            get => _searchResultsShowed;
            set
            {
                _searchResultsShowed = value;
                OnPropertyChanged();
            }
        }

        public UdbAccountDetails UdbAccountDetails
        {
            get => _udbAccountDetails;
            set
            {
                _udbAccountDetails = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Commands

        public ICommand OnSelectStockCommand
        {
            get => _onSelectStockCommand;
            set
            {
                _onSelectStockCommand = value;
                OnPropertyChanged();
            }
        }


        public ICommand OnSearchStocksCommand
        {
            get => _onSearchStocksCommand;
            set
            {
                _onSearchStocksCommand = value;
                OnPropertyChanged();
            }
        }


        public ICommand OnClearSearchTextCommand
        {
            get => _onClearSearchTextCommand;
            set
            {
                _onClearSearchTextCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand OnGoBackCommand
        {
            get => _onGoBackCommand;
            set
            {
                _onGoBackCommand = value;
                OnPropertyChanged();
            }
        }


        public ICommand ItemThresholdReachedCommand
        {
            get => _itemThresholdReachedCommand;
            set
            {
                _itemThresholdReachedCommand = value;
                OnPropertyChanged();
            }
        }


        public ICommand OpenUrlCommand
        {
            get => _openUrlCommand;
            set
            {
                _openUrlCommand = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructor

        public SearchStocksViewModel(
            IResourceManager resourceManager,
            IOrbisServiceApiHandler orbisServiceApiHandler,
            INavigationService navigationService,
            ILoadingService loadingService,
            IErrorService errorService,
            IPopupNavigation popupNavigation,
            IDialogService dialogService,
            IChatWithEvoHelper chatWithEvoHelper,
            ICommandManager commandManager,
            IMessageCenterApiHandler messageCenterApiHandler,
            IAccountApiHandler accountApiHandler,
            ILayoutManagerDetails layoutManagerDetails)
        {
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _navigationService = navigationService;
            _loadingService = loadingService;
            _errorService = errorService;
            _popupNavigation = popupNavigation;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _chatWithEvoHelper = chatWithEvoHelper;
            _messageCenterApiHandler = messageCenterApiHandler;
            _commandManager = commandManager;
            _accountApiHandler = accountApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
        }

        #endregion

        #region Base Implementation

        public override sealed void Initialize()
        {
            // How many results a page of the list shows (the first at once, the next as its end is reached).
            ItemsThreshold = 10;
        }

        public override sealed void InitializeCommands()
        {
            // The tapped item's type depends on the mode: a portfolio position model in buy mode,
            // and a full-screen list item wrapping a search result otherwise.
            OnSelectStockCommand = new Command(async (item) =>
            {
                // Three rows describing the stock (symbol, company name and current price), handed
                // to the buy info page.
                var selectedStock = new ObservableCollection<BodyFullScreenItem>();

                // A second tap while a selection is still loading closes any error popup and does
                // nothing else.
                if (IsBusy)
                {
                    await CloseErrorPopup();
                    return;
                }

                // In the buy flow, a tap loads the stock's details and opens the buy info page.
                // Otherwise it opens the tapped stock's page.
                if (IsBuyStockProcess)
                {
                    try
                    {
                        IsBusy = true;

                        // In this branch the tapped item is cast to a portfolio position model. In
                        // the other branch it is cast to a full-screen list item, so the item type
                        // must match the mode.
                        var stockInformation = await _orbisServiceApiHandler.GetEquityInformationAsync(((PortfolioPositionModel)item).Symbol);

                        // A failed equity lookup is reported through the response-failure
                        // handling, and no navigation takes place.
                        if (!stockInformation.IsSuccess)
                        {
                            await OnResponseFailed(stockInformation.Errors);
                            // IsBusy is reset here as well as in the finally block. The second
                            // reset has no further effect.
                            IsBusy = false;
                            return;
                        }

                        // Positions are requested for a fixed default customer constant, not for
                        // the current account.
                        var portfolio = await _orbisServiceApiHandler.GetPortfolioPositionsAsync(Constants.DefaultCustomers.JALVITOR);

                        PortfolioPosition portfolioPosition = null;
                        // A position is passed on only when the summed long position is zero or
                        // less. It is then the first entry.
                        if (portfolio.IsSuccess && portfolio.Output != null && portfolio.Output.Sum(x => x.OdpPosition.LongPosition) <= 0)
                            portfolioPosition = portfolio.Output.FirstOrDefault();

                        // The symbol row also carries the full equity response as its last
                        // argument, so the details travel with the selected stock.
                        selectedStock.Add(
                            new BodyFullScreenItem(
                                _resourceManager.GetTranslation("stockSymbol"),
                                stockInformation.Output.Symbol,
                                item: null,
                                withBorder: true,
                                isBlack: true,
                                stockInformation));
                        selectedStock.Add(
                            new BodyFullScreenItem(
                                _resourceManager.GetTranslation("stockCompanyName"),
                                stockInformation.Output.Name,
                                item: null,
                                withBorder: false,
                                isBlack: false));
                        // A missing closing price shows as "--". Otherwise the price is prefixed
                        // with a dollar sign, so 12.5 shows as "$12.5".
                        selectedStock.Add(
                            new BodyFullScreenItem(
                                _resourceManager.GetTranslation("stockCurrentPrice"),
                                $"{(!stockInformation.Output.ClosingPrice.HasValue ? "--" : $"${stockInformation.Output.ClosingPrice}")}",
                                item: null,
                                withBorder: true,
                                isBlack: true));

                        // The account, the chosen position (which may be null), the stock rows,
                        // the equity list and the holidays all travel together to the buy info
                        // page.
                        var navParams = new Dictionary<string, object>
                        {
                            { Constants.Navigation.Parameters.ACCOUNT, _account },
                            { Constants.Navigation.Parameters.PORTFOLIO_POSITION_SELECTED, portfolioPosition },
                            { Constants.Navigation.Parameters.SELECTED_STOCK, selectedStock },
                            { Constants.Navigation.Parameters.EQUITIES, Equities },
                            { Constants.Navigation.Parameters.HOLIDAYS, _holidays }
                        };


                        // The second argument chooses which single parameter key is passed
                        // separately from the full parameter set.
                        if (portfolio.IsSuccess)
                            await _navigationService.PushAsync(Constants.Navigation.INVEST_BUY_INFO_PAGE,
                                Constants.Navigation.Parameters.PORTFOLIO_POSITION_SELECTED,
                                navParams);
                        else
                            await _navigationService.PushAsync(Constants.Navigation.INVEST_BUY_INFO_PAGE,
                                Constants.Navigation.Parameters.EQUITIES, Equities, navParams);
                    }
                    catch (Exception ex)
                    {
                        // On any failure, every popup is closed, the app redirects to the
                        // portfolio and the error is reported as an HTTP failure.
                        await PopupNavigation.Instance.PopAllAsync(true);
                        // This runs after all popups have been popped, so the redirect is not
                        // hidden behind one.
                        await CloseErrorScreenAndRedirectToPortfolio();
                        _errorService.EvaluateError(new HttpRequestException(ex.Message));
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                }
                else
                {
                    // Any open error popup is closed before the position lookup and navigation
                    // start.
                    await CloseErrorPopup();

                    // The stock's page in the account, as a holding of the portfolio opens it: the account's
                    // position of the symbol (its shares, value, day change and cost), of no shares where it holds none.
                    var symbol = ((SearchEquitiesResponse)((FullScreenListItem)item).Metadata).Symbol;
                    // A completion source turns the callback-based positions call into something
                    // that can be awaited. The callback's result completes the task.
                    var positions = new TaskCompletionSource<IEnumerable<PortfolioPositionsResponse>>();
                    // Without an account, the request uses account id 0.
                    _orbisServiceApiHandler.GetPortfolioPositions(new PortfolioPositionsRequest { AccountId = _account?.AccountId ?? 0 }, positions.SetResult);
                    // Positions from every response are flattened, and the first one whose symbol
                    // equals the tapped symbol is used.
                    var held = (await positions.Task).SelectMany(response => response.Positions).FirstOrDefault(position => position.Symbol == symbol);
                    // A short position counts as negative shares. For example, a held quantity of
                    // 5 on side "S" gives -5, and no holding gives 0.
                    var count = held == null ? 0 : held.Side == "S" ? -held.Qty : held.Qty;
                    // Total cost is the average cost times the signed share count. An average cost
                    // of 10 with 3 shares gives 30, and a missing holding gives 0 for every
                    // amount.
                    await _navigationService.NavigateToAsync<IndividualStockViewModel>(new Dictionary<string, object>
                    {
                        [NavigationKeys.Equity] = symbol,
                        [NavigationKeys.AccountModel] = Newtonsoft.Json.JsonConvert.SerializeObject(new { _account?.AccountNumber, Position = new PortfolioPositionModel
                        {
                            Symbol = symbol, SharesOwned = count, CurrentMarketValue = held?.MarketValue ?? 0, AverageCost = held?.AverageCost ?? 0, TotalCost = (held?.AverageCost ?? 0) * count,
                            Change = held?.Equity?.DayChange ?? 0, PercentageChange = held?.Equity?.DayChangePercent ?? 0
                        } })
                    });
                }
            });

            // The view passes the current search text as the command parameter.
            OnSearchStocksCommand = new Command<string>(OnSearchStocksCommandExecute);
            OnClearSearchTextCommand = new Command(OnClearSearchTextCommandExcecute);
            // Going back runs through an async handler that the command awaits.
            OnGoBackCommand = new Command(async () => await OnGoBackCommandExecutedAsync());
            // Paging runs on the UI thread, because it adds items to the bound list.
            ItemThresholdReachedCommand =
                new Command(async () => await ShowMoreResultsOnItemThresholdReachedCommandExecutedAsync());
            // Opens the disclaimers page with a translated title and subtitle.
            OpenUrlCommand = new Command(OpenUrlCommandExecuted);

        }
        /// <summary>
        /// Public, so the view can call it directly as well as through its command.
        /// </summary>
        public void OnClearSearchTextCommandExcecute()
        {
            // Clearing the text brings back the eligible-stock text.
            IsEligibleStockTextVisible = true;
            // Searching with an empty string resets the visibility flags before the text itself is
            // cleared.
            OnSearchStocksCommandExecute(string.Empty);
            // The text is cleared only after the search has run with an empty string, which is why
            // the empty string is passed explicitly.
            SearchText = string.Empty;
        }

        /// <summary>
        /// Runs as an async void handler, so any exception from the push is not observed by the
        /// command.
        /// </summary>
        private async void OpenUrlCommandExecuted()
        {
            var queryParameters = new Dictionary<string, string>
            {
                { Constants.Navigation.Parameters.TITLE, _resourceManager.GetTranslation("searchSharesOptionsLink") },
                { Constants.Navigation.Parameters.SUBTITLE, _resourceManager.GetTranslation("shareMutualFundDisclaimerDetailsTitle") },
            };

            await _navigationService.PushAsync($"{Constants.Navigation.INVEST_DISCLAIMERS_PAGE}", queryParameters);
        }
        #endregion

        #region IQueryAttributable Implementation

        /// <summary>
        /// Each key is handled on its own. A key that is missing leaves the matching state as it
        /// was, so earlier values survive a partial query.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query == null)
                return;

            if (query.TryGetValue(Constants.Navigation.Parameters.HOLIDAYS, out var holidays))
            {
                _holidays = (HolidayDates)_navigationService.DeserializeParameter(holidays);
            }

            if (query.TryGetValue(Constants.Navigation.Parameters.SELF_DIRECTED_TRADING_ACCOUNT, out var selfDirectedTradingAccount))
            {
                _account = (SelfDirectedTradingAccount)_navigationService.DeserializeParameter(selfDirectedTradingAccount);
            }

            // A navigation-supplied equity list clears _equitiesQuery, so later searches filter
            // this list and do not call the service for as long as Equities stays non-null.
            if (query.TryGetValue(Constants.Navigation.Parameters.EQUITIES, out var equities))
            {
                var convertedObj =
                    (List<SearchEquitiesResponse>)_navigationService
                        .DeserializeParameter(equities);

                Equities = convertedObj;
                _equitiesQuery = null;
            }

            // Coming from the secondary navigation hides the left icon, the right icon and the
            // eligible-stock text. Otherwise, only the left icon and the eligible-stock text are
            // shown, and the right icon is left as it was.
            if (query.TryGetValue(Constants.Navigation.Parameters.IS_FROM_SECONDARY_NAV, out var isFromSecondaryNav))
            {
                var convertedIsFromSecondaryNav =
                    (bool)_navigationService
                        .DeserializeParameter(isFromSecondaryNav);

                IsFromSecondaryNav = convertedIsFromSecondaryNav;

                // When the screen is opened from the secondary navigation, the left icon and the
                // eligible-stock text are hidden.
                IsSearchFieldLeftIconVisible = !IsFromSecondaryNav;

                if (IsFromSecondaryNav)
                {
                    IsSearchFieldRightIconVisible = false;
                    IsEligibleStockTextVisible = false;
                }
                else
                    IsEligibleStockTextVisible = true;
            }

            // Buy mode decides which branch the select command takes and which item type it
            // expects.
            if (query.TryGetValue(Constants.Navigation.Parameters.IS_BUY_STOCK_PROCESS, out var isBuyStockProcess))
            {
                var convertedObj =
                    (bool)_navigationService
                         .DeserializeParameter(isBuyStockProcess);

                IsBuyStockProcess = convertedObj;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Worked paging with 25 matches and a threshold of 10. The search shows items 0 to 9 and
        /// sets the index to 10. The first call shows items 10 to 19 and moves the index to 20. The
        /// second call finds only 5 items, shows items 20 to 24 and stops paging.
        /// </summary>
        private async Task ShowMoreResultsOnItemThresholdReachedCommandExecutedAsync()
        {
            // This guard stops paging from starting twice and stops it once a short page has shown
            // there are no more results.
            if (IsLoadingMoreResults ||
                _noMoreResult)
                return;

            // The flag is raised before any work, so a threshold event that fires during this call
            // returns at the guard.
            IsLoadingMoreResults = true;

            // The page number is raised first, because the next start index below is computed from
            // the new value.
            CurrentPage++;
            // This query is deferred, so it reads SearchResults when it is counted and again when
            // it is looped over.
            var nextPage =
                SearchResults
                    .Skip(_lastItemIndex).Take(ItemsThreshold);

            // A page shorter than ItemsThreshold is taken to be the last one. If ItemsThreshold is
            // 0, every page counts as full, because Take(0) returns nothing.
            if (nextPage.Count() != ItemsThreshold)
                _noMoreResult = true;

            foreach (var item in nextPage)
            {
                // Loading-more placeholder rows are skipped, so they never reach the visible list.
                if (item.IsLoadingMore)
                    continue;

                // Items are appended one at a time, so the bound list grows in place and does not
                // replace what is already shown.
                SearchResultsShowed.Add(item);
            }

            // The next start index is derived from the page number. With a threshold of 20, page 2
            // starts at item 40, because the first search already showed 20 items.
            _lastItemIndex = ItemsThreshold * (CurrentPage + 1);

            // Reached only when no exception is thrown above. An exception would leave the flag
            // set and block later paging.
            IsLoadingMoreResults = false;
        }

        /// <summary>
        /// An async void command handler. Every exception is caught below, because none could reach
        /// a caller.
        /// </summary>
        private async void OnSearchStocksCommandExecute(string searchText)
        {
            try
            {

                // A null, empty or whitespace-only search returns the screen to its initial state:
                // eligible-stock text shown, and list, labels and right icon hidden.
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    IsEligibleStockTextVisible = true;
                    IsNoResultsLabelVisible = false;
                    IsSearchResultsListVisible = false;
                    IsSearchFieldRightIconVisible = false;
                    IsMutualFundTextVisible = false;
                    return;
                }

                // Equities are fetched again when the search text differs from the one that filled
                // the cache, and results passed in by navigation are used as given.
                if (Equities == null || (_equitiesQuery != null && _equitiesQuery != searchText))
                {
                    // Equities is cleared before the await, so the check after the await can tell
                    // whether another search filled it in the meantime.
                    Equities = null;
                    _equitiesQuery = searchText;
                    // The search text is sent to the service with fixed client and entity
                    // constants. Filtering then runs locally on whatever list comes back.
                    var result = await _orbisServiceApiHandler.SearchStocksAsync(
                                Constants.DispatcherApis.DefaultInvestmentApiClient,
                                Constants.DefaultEntities.JALVITOR_CLEARING_PARTY_ENTITY_ID,
                                searchText);
                    // A successful response that finds Equities already filled leaves that list
                    // alone, and filtering continues on it.
                    if (result.IsSuccess)
                    {
                        // This is checked again because another search may have filled Equities
                        // while this one was waiting.
                        if (Equities == null)
                        {
                            // When the account has mutual funds selected, mutual fund entries are
                            // removed from the results.
                            if (HasMutualFundsSelected())
                                result.Output = result.Output?.Where(w => w.Subtype != (int)SearchEquitiesResponse.SearchEquitiesSubtypeResponse.MutualFunds).ToList();


                            // The cached list may be null or empty here when the service returned
                            // nothing.
                            Equities = result.Output;

                            // An empty service result shows the initial state, not the no-results
                            // label.
                            if (Equities == null || Equities.Count == 0)
                            {
                                IsEligibleStockTextVisible = true;
                                IsNoResultsLabelVisible = false;
                                IsSearchResultsListVisible = false;
                                IsSearchFieldRightIconVisible = false;
                                IsMutualFundTextVisible = false;
                                return;
                            }
                        }

                    }
                    else
                    {
                        // A failed service call also returns to the initial state. Equities stays
                        // null, so the next search calls the service again.
                        IsEligibleStockTextVisible = true;
                        IsNoResultsLabelVisible = false;
                        IsSearchResultsListVisible = false;
                        IsSearchFieldRightIconVisible = false;
                        IsMutualFundTextVisible = false;
                        return;
                    }
                }

                // The search text is normalized once, and each equity's name and symbol are
                // normalized while filtering.
                var searchNormalizedText = searchText.NormalizeString();
                // When no item matches, or Equities is null, the no-results label is shown.
                if (!Equities?.Any(f =>
                    f.Name.NormalizeString().ToLower().Contains(searchNormalizedText.ToLower()) ||
                    f.Symbol.NormalizeString().ToLower().Contains(searchNormalizedText.ToLower())) ?? false)
                {
                    IsEligibleStockTextVisible = false;
                    IsNoResultsLabelVisible = true;
                    IsSearchResultsListVisible = false;
                    IsSearchFieldRightIconVisible = false;
                    IsMutualFundTextVisible = false;
                    return;
                }

                // A case-insensitive substring match on the normalized name or symbol decides
                // which items appear.
                var items =
                    Equities
                        .Where(f =>
                            f.Name.NormalizeString().ToLower().Contains(searchNormalizedText.ToLower()) ||
                            f.Symbol.NormalizeString().ToLower().Contains(searchNormalizedText.ToLower()))
                        .Select(item => new FullScreenListItem
                        {
                            ItemTitle = item.Name,
                            ItemSubTitle = $"({item.Symbol})",
                            ColoredText = searchText.NormalizeString(),
                            Metadata = item,
                            Item =
                                Constants.Navigation.Parameters.SELECTED_STOCK,
                            Checked = item.Checked,
                            IsClickable = item.Type == 6,
                            FontSize = 18
                        })
                        .ToList();

                // A new search resets paging. The first ItemsThreshold items are shown now, and
                // more are added as the list is scrolled.
                SearchResults = new ObservableCollection<FullScreenListItem>(items);
                // A fresh visible collection is created, so items from the previous search are not
                // carried over.
                SearchResultsShowed = new ObservableCollection<FullScreenListItem>();

                // CurrentPage and _noMoreResult are reset here, so a new search starts paging
                // afresh.
                CurrentPage = 0;
                _noMoreResult = false;
                // The next page starts right after the first page. With a threshold of 10, the
                // first threshold event skips 10 items.
                _lastItemIndex = ItemsThreshold;

                // Takes at most ItemsThreshold items, so fewer than a full page shows all of them.
                var skippedItems = SearchResults.Take(_lastItemIndex);

                foreach (var skippedItem in skippedItems)
                {
                    SearchResultsShowed.Add(skippedItem);
                }

                // The mutual fund text is not reset on success, so it keeps whatever
                // HasMutualFundsSelected set during the fetch.
                IsEligibleStockTextVisible = false;
                IsNoResultsLabelVisible = false;
                IsSearchResultsListVisible = true;
                IsSearchFieldRightIconVisible = true;
            }
            catch (Exception ex)
            {
                // The message is captured before the awaits that close popups and redirect.
                string message = ex.Message;
                await PopupNavigation.Instance.PopAllAsync(true);
                await CloseErrorScreenAndRedirectToPortfolio();
                _errorService.EvaluateError(new HttpRequestException(message));
            }
            finally
            {
                // IsBusy is cleared on every path, including the early returns.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Read only while filtering fresh service results, where a true result removes mutual fund
        /// entries from them.
        /// </summary>
        private bool HasMutualFundsSelected()
        {
            // A null AccountDto counts as having no mutual funds selected.
            if (AccountDto == null)
                return false;

            // Besides returning the result, this switches the screen to show the mutual fund text
            // in place of the eligible-stock text.
            if (AccountDto.HasMutualFundsSelected.HasValue && AccountDto.HasMutualFundsSelected.Value)
            {
                IsMutualFundTextVisible = true;
                IsEligibleStockTextVisible = false;
                return true;
            }

            return false;
        }

        #endregion
    }
}
