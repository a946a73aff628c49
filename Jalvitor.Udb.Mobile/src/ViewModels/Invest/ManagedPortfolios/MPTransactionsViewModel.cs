/*
 * Backs a managed-portfolio transactions list. Navigation hands it a JSON list of transactions and
 * an account number, which it turns into activity items and shows twenty at a time unless
 * ShowAllTransactions is set. The full converted list is kept in TransactionsFilter, and
 * SearchCommand filters that list by text into GoalTransactions, so a search covers every
 * transaction, not only the page shown. ClearTransactionCommand rebuilds the first page from the
 * raw list kept in TransactionInvest. The select and funding commands store values in the
 * navigation service's saved state before pushing the next page, and pass any exception to the
 * error service.
 */
using System;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Windows.Input;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios;
using NewTransferSelectionPage = Jalvitor.Udb.Mobile.Pages.MoveMoney.NewTransferPage;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// Commands are created in InitializeCommands, and data arrives only through
    /// ApplyQueryAttributes, which starts the asynchronous LoadTransactions.
    /// </summary>
    public sealed class MPTransactionsViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IMainThreadService _mainThreadService;
        private readonly ITransactionsApiHandler _transactionsApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private readonly IErrorService _errorService;
        private readonly IPreferencesService _preferencesService;

        /// <summary>
        /// A plain auto-property with no notification, so each time the collection is replaced,
        /// OnPropertyChanged for it is raised by hand.
        /// </summary>
        public ObservableCollection<InvestActivityItem> GoalTransactions { set; get; }

        private bool _isSearchResultsListVisible;

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set => SetExistingPropertyWithNotification(ref _searchText, value);
        }

        private string _accountNumber;
        public string AccountNumber
        {
            get => _accountNumber;
            set => SetExistingPropertyWithNotification(ref _accountNumber, value);
        }

        public bool IsSearchResultsListVisible
        {
            get => _isSearchResultsListVisible;
            set => SetExistingPropertyWithNotification(ref _isSearchResultsListVisible, value);
        }

        /// <summary>
        /// Every converted item, not just the visible page; search reads from here.
        /// </summary>
        private List<InvestActivityItem> _transactionsFilter;
        public List<InvestActivityItem> TransactionsFilter
        {
            get => _transactionsFilter;
            set => SetExistingPropertyWithNotification(ref _transactionsFilter, value);
        }

        /// <summary>
        /// The raw transactions last loaded, kept so the clear command can rebuild the list without
        /// a new query.
        /// </summary>
        private List<UdbMpInvestTransaction> _transactionInvest;
        public List<UdbMpInvestTransaction> TransactionInvest
        {
            get => _transactionInvest;
            set => SetExistingPropertyWithNotification(ref _transactionInvest, value);
        }

        private bool _isNoResultsLabelVisible;
        public bool IsNoResultsLabelVisible
        {
            get => _isNoResultsLabelVisible;
            set => SetExistingPropertyWithNotification(ref _isNoResultsLabelVisible, value);
        }

        private bool _isLoadingMoreResults;
        public bool IsLoadingMoreResults
        {
            get => _isLoadingMoreResults;
            set => SetExistingPropertyWithNotification(ref _isLoadingMoreResults, value);
        }

        /// <summary>
        /// Set only when the running item index lands exactly on the item count, for example a
        /// first page of 20 over exactly 20 items.
        /// </summary>
        private bool _noMoreResult;
        private bool _showAllTransactions;
        public bool ShowAllTransactions
        {
            get => _showAllTransactions;
            set => SetExistingPropertyWithNotification(ref _showAllTransactions, value);
        }

        private bool _transactionsLoaded;
        public bool TransactionsLoaded 
        {
            get => _transactionsLoaded;
            set => SetExistingPropertyWithNotification(ref _transactionsLoaded, value);
        }

        /// <summary>
        /// Running count of items paged in: reset to 0 before each load, then raised by the page
        /// size inside LoadTransactions.
        /// </summary>
        private int _lastItemIndex;
        public ICommand SearchCommand { set; get; }
        public ICommand GoToFundingFlowCommand { set; get; }
        public ICommand SelectTransactionCommand { set; get; }
        public ICommand ClearTransactionCommand { set; get; }

        /// <summary>
        /// Exposes the injected layout details as ILayoutManagerDetailsSupport requires.
        /// </summary>
        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;

        public MPTransactionsViewModel(
            INavigationService navigationService,
            ILayoutManagerDetails layoutManagerDetails,
            IInvestApiHandler investApiHandler,
            ILoadingService loadingService,
            IMainThreadService mainThreadService,
            ITransactionsApiHandler transactionsApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ICommandManager commandManager,
            IErrorService errorService,
            IPreferencesService preferencesService)
        {
            _commandManager = commandManager;
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _investApiHandler = investApiHandler;
            _loadingService = loadingService;
            _mainThreadService = mainThreadService;
            _transactionsApiHandler = transactionsApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            _errorService = errorService;
            _preferencesService = preferencesService;
        }

        public sealed override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Any command parameter that is not of the type a command expects is ignored without
        /// error.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SearchCommand = new Command(value =>
            {
                if (value is string searchText)
                {
                    // Blank or whitespace text hides both the results list and the no-results
                    // label, leaving the normal list on screen.
                    if (string.IsNullOrWhiteSpace(searchText))
                    {
                        IsSearchResultsListVisible = false;
                        IsNoResultsLabelVisible = false;
                    }
                    else
                    {
                        IsSearchResultsListVisible = true;
                        // Copies the full filtered source, falling back to an empty list when
                        // nothing has loaded yet, so the search never reads a null list.
                        var sortedList = new List<InvestActivityItem>(TransactionsFilter ?? new List<InvestActivityItem>());

                        if (!string.IsNullOrWhiteSpace(searchText))
                        {
                            // Case-insensitive substring match on title, description or the
                            // amount's string form; for example "12" matches an amount of 112.5.
                            sortedList = sortedList.FindAll(x => x.Title.ToLower().Contains(searchText.ToLower()) ||
                                                            x.Description.ToLower().Contains(searchText.ToLower()) ||
                                                            x.Amount.ToString().ToLower().Contains(searchText.ToLower()));
                        }
                        
                        GoalTransactions = new ObservableCollection<InvestActivityItem>(sortedList);

                        if (GoalTransactions is null || GoalTransactions.Count == 0)
                        {
                            // An empty match shows the no-results label while the results list
                            // stays visible.
                            IsNoResultsLabelVisible = true;
                        }
                        else
                        {
                            IsNoResultsLabelVisible = false;
                        }
                        OnPropertyChanged(nameof(GoalTransactions));
                    }
                }
            });
            
            ClearTransactionCommand = new Command(_ =>
            {
                IsNoResultsLabelVisible = false;
                _lastItemIndex = 0;
                // Reloads from the stored raw list with the index reset, so GoalTransactions
                // returns to the first page.
                LoadTransactions(TransactionInvest);
            });

            GoToFundingFlowCommand = new Command(async () =>
            {
                try
                {
                    // The active account is read from preferences as a JSON pair of account and
                    // opt-in status; only the account's ActRotId is used.
                    var accountInfo = JsonConvert.DeserializeObject<(MPAccountOverviewModel account, bool optInStatus)>(_preferencesService.GetValue(LocalStorageKeys.MPActiveAccountInfo));

                    // The transfer page reads the account from saved state, so the value is stored
                    // before the push.
                    _navigationService.AddPropertyToSaveState(StringConstant.RotKey, accountInfo.account.ActRotId.ToString());
                    _ = await _navigationService.PushNavigationStackAsync<NewTransferSelectionPage>();

                }
                catch (Exception ex)
                {
                    await _errorService.DisplayAlertAsync(ex);
                }

            });

            SelectTransactionCommand = new Command(async (value) =>
            {
                try
                {
                    if (value is InvestActivityItem item)
                    {
                        // The flag is saved first, so the details page can tell which of the two
                        // payloads below to read.
                        _navigationService.AddPropertyToSaveState(StringConstant.IsRelevantTransaction, item.IsRelevantTransaction);

                        if (item.IsRelevantTransaction)
                        {
                            // Relevant items carry a UdbTransactionRequest in Data and are marked
                            // as not processing; the as cast leaves null if Data holds another
                            // type.
                            _navigationService.AddPropertyToSaveState(StringConstant.TransactionInfo, item.Data as UdbTransactionRequest);
                            _navigationService.AddPropertyToSaveState(StringConstant.IsProcessing, false);
                        }
                        else
                        {
                            // Other items carry a past UdbMpInvestTransaction, stored under the
                            // history key instead.
                            _navigationService.AddPropertyToSaveState(StringConstant.TransactionHistory, item.Data as UdbMpInvestTransaction);
                        }
                        await _navigationService.PushNavigationStackAsync<MPTransactionDetailsPage>();
                    }
                }
                catch (Exception ex)
                {
                    await _errorService.DisplayAlertAsync(ex);
                }
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
             // The Shell hands a pushed page's view model an empty query again once it shows: only
             // the query that names the transactions is read.
             if (!query.ContainsKey(ParameterKeys.Item)) return;

             // Paging state is reset so each new query starts again from the first page.
             IsLoadingMoreResults = false;
            _lastItemIndex = 0;

            // Both query keys must be present; the indexer throws if Key is missing.
            var transactions = JsonConvert.DeserializeObject<List<UdbMpInvestTransaction>>(query[ParameterKeys.Item]);
            AccountNumber = query[ParameterKeys.Key];
            // Not awaited: the method returns before GoalTransactions is filled, and
            // TransactionsLoaded turns true once loading ends.
            LoadTransactions(transactions);
        }

        /// <summary>
        /// The conversion runs on a worker task; the page is taken from TransactionsFilter only
        /// after that task finishes.
        /// </summary>
        private async void LoadTransactions(IEnumerable<UdbMpInvestTransaction> transactions)
        {
            // The list is materialized and kept before conversion, so later clears reuse the same
            // transactions.
            TransactionInvest = transactions.ToList();

            await Task.Run(() =>
            {
                // All stored accounts are read from preferences once and handed to every item,
                // along with each transaction's pending transactions.
                var getGoalsList = ((List<MPAccountOverviewModel>)JsonConvert.DeserializeObject(_preferencesService.GetValue(LocalStorageKeys.AllAccountsInfo), typeof(List<MPAccountOverviewModel>)));

                var transactionsList = TransactionInvest.Select(x => new InvestActivityItem(x, x.PendingTransactions, getGoalsList)).ToList();

                // A lone item that is not a relevant transaction counts as no results and turns on
                // the no-results label.
                if (transactionsList.Count == 1 && !transactionsList.FirstOrDefault().IsRelevantTransaction)
                {
                    IsNoResultsLabelVisible = true;
                }

                // The page size is 20 unless ShowAllTransactions is set, in which case it is the
                // whole list; for example, 45 items give a first page of 20, and the index moves
                // from 0 to 20.
                var pageCount = _showAllTransactions ? transactionsList.Count : 20;
                var newTransactionList = new List<InvestActivityItem>(transactionsList);
                _lastItemIndex = _lastItemIndex + pageCount;

                if (_lastItemIndex == transactionsList.Count)
                {
                    _noMoreResult = true;
                }
                TransactionsFilter = new List<InvestActivityItem>(newTransactionList);

            });

            // The page size is worked out again from the filled list, so with ShowAllTransactions
            // every item is shown.
            var pageCount = _showAllTransactions ? TransactionsFilter.Count : 20;
            GoalTransactions = new ObservableCollection<InvestActivityItem>(TransactionsFilter.Take(pageCount));
            OnPropertyChanged(nameof(GoalTransactions));
            TransactionsLoaded = true;
        }
    }
}
