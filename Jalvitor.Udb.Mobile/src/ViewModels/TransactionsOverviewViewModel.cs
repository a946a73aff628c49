/*
 * Lists an account's transactions, filters them by description, and opens one in a detail page.
 * ApplyQueryAttributes receives the account and builds OriginalList as the unfiltered set of
 * wrappers, then points the bound TransactionsList at it. SearchAction later swaps
 * TransactionsList for a filtered copy and leaves OriginalList intact. Accounts with no
 * AccountHash show one wrapper per transaction; accounts with a hash, or flagged IS_CD_ACCOUNT,
 * show one summary wrapper per calendar month. The static TransactionsChanged hook lets code
 * outside the instance ask the latest view model to update dispute states.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Transaction;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using QueryParameters = Jalvitor.Udb.Mobile.Core.ViewModels.QueryParameters;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class TransactionsOverviewViewModel : BaseViewModel, IQueryAttributable
    {
        string _searchText;
        bool _showEmptyState;
        INavigationService _navigationService;
        ITransactionsApiHandler _transactionsApiHandler;
        readonly ILayoutManagerDetails _layoutManagerDetails;
        readonly ITransferApiHandler _transferApiHandler;

        ICommand _searchCommand;

        ObservableCollection<TransactionWrapper> _transactionsList;
        readonly IResourceManager _resourceManager;
        readonly IErrorService _errorService;

        /// <summary>
        /// Account shown by this page; it is set from SELECTED_ACCOUNT and passed on to the detail
        /// pages.
        /// </summary>
        BankAccount _account;
        /// <summary>
        /// Whether the shown account lacks an AccountHash; it is set on each Transactions
        /// navigation and picks the internal list over the aggregated one.
        /// </summary>
        bool _isInternal;
        DisputeTransactionResponse _disputeTransactionResponse;
        UdbInternalTransaction udbInternalTransactionDisputed;

        public ICommand SearchCommand { get => _searchCommand; set => _searchCommand = value; }
        public BankAccount Account { get => _account; private set => _account = value; }
        public bool IsInternal { get => _isInternal; private set => _isInternal = value; }

        /// <summary>
        /// Unfiltered wrappers for the current account; searches filter from this list, so clearing
        /// the search text brings every item back.
        /// </summary>
        public ObservableCollection<TransactionWrapper> OriginalList { get => _originalList; set => _originalList = value; }

        ObservableCollection<TransactionWrapper> _originalList;

        /// <summary>
        /// List the view binds to, either the same instance as OriginalList or a filtered copy of
        /// it.
        /// </summary>
        public ObservableCollection<TransactionWrapper> TransactionsList
        { get => _transactionsList; set => SetProperty(ref _transactionsList, value); }

        /// <summary>
        /// Setting the text does not filter on its own; SearchCommand has to run.
        /// </summary>
        public string SearchText { get => _searchText; set => _searchText = value; }
        public bool ShowEmptyState { get => _showEmptyState; set => SetProperty(ref _showEmptyState, value); }

        /// <summary>
        /// Static, so each new instance replaces the handler set by the one before, and only the
        /// most recently built view model is reached.
        /// </summary>
        public static Action TransactionsChanged { get; set; }

        /// <summary>
        /// Constructor for this viewmodel
        /// </summary>
        /// <param name="layoutManagerDetails">Service to get layout dimension</param>
        public TransactionsOverviewViewModel(INavigationService navigationService, ITransferApiHandler transferApiHandler, ILayoutManagerDetails layoutManagerDetails,
            ITransactionsApiHandler transactionsApiHandler,
            INightlyMaintenanceService nightlyMaintenanceService,
            IResourceManager resourceManager,
            IErrorService errorService)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _transferApiHandler = transferApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _transactionsApiHandler = transactionsApiHandler;
            _errorService = errorService;
            // The handler reads _disputeTransactionResponse and udbInternalTransactionDisputed,
            // which nothing in this class assigns, so firing it as things stand does nothing.
            TransactionsChanged = async () => await UpdateTransactionsDisputes();
        }

        /// <summary>
        /// To initialize the commands available in this view model
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SearchCommand = new Command(() =>
            {
                SearchAction();
            });
        }

        /// <summary>
        /// Used to trigger a search with supplied text.
        /// If the search input text is empty, all the data will be displayed
        /// </summary>
        void SearchAction()
        {
            // Null or empty text restores the shared OriginalList instance rather than a copy.
            if (string.IsNullOrEmpty(SearchText))
            {
                TransactionsList = OriginalList;
                return;
            }
            // The match ignores case because both sides are lower-cased: the text "Coffee" matches
            // the description "COFFEE SHOP" but not "Cafe".
            var textValue = SearchText.ToLower();

            // A new collection is built on each search, so a search never alters OriginalList.
            TransactionsList = new ObservableCollection<TransactionWrapper>(OriginalList.Where(t => t.Transaction.TransactionDescription.ToLower().Contains(textValue)));
        }

        /// <summary>
        /// To apply query parameters after navigation to this page
        /// </summary>
        /// <param name="query">Dictionary containing the necessary parameters</param>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Back from a transaction changed on its details (Routes.BackAndRefresh): the account's
            // transactions are read again, and the search typed is applied to them.
            if (query.ContainsKey(Constants.BackRefresh))
            {
                if (query[Constants.BackRefresh].Equals(Constants.TrueValue))
                {
                    // Only internal transactions are read again. A null result leaves
                    // InternalTransactions null, which DisplayTransactions shows as the empty
                    // state.
                    Account.InternalTransactions = (await _transactionsApiHandler.GetTransactions(Account, true))?.Internal;
                    DisplayTransactions(Account.InternalTransactions);
                    SearchAction();
                }
                // Any BackRefresh key ends here, even when its value is not TrueValue, so
                // returning from a detail page never reads the navigation parameters again.
                return;
            }

            var separatedParametersList = QueryParameters.SeparateParameters(query);
            var qp = separatedParametersList.Item1;

            // The pattern accepts only a boxed bool that is true; any other value or type falls
            // through to the action switch. For flagged accounts only the aggregated list is
            // shown, whatever AccountHash holds.
            if (qp.ContainsKey(NavigationParameterKeys.IS_CD_ACCOUNT) && qp[NavigationParameterKeys.IS_CD_ACCOUNT] is bool isCD && isCD is true)
            {
                //Object arguments goes here:
                if (qp.ContainsKey(NavigationParameterKeys.SELECTED_ACCOUNT) && qp[NavigationParameterKeys.SELECTED_ACCOUNT] != null)
                {
                    Account = qp[NavigationParameterKeys.SELECTED_ACCOUNT] as BankAccount;

                    DisplayAggregatedTransactions(Account.AggregatedTransactions);
                }

                return;
            }

            // The query must carry an action key here, since indexing a missing key throws; only
            // the Transactions action loads a list.
            switch (query["action"])
            {
                case TransactionsCategoryType.Transactions:

                    //Object arguments goes here:
                    if (qp.ContainsKey(NavigationParameterKeys.SELECTED_ACCOUNT) && qp[NavigationParameterKeys.SELECTED_ACCOUNT] != null)
                    {
                        Account = qp[NavigationParameterKeys.SELECTED_ACCOUNT] as BankAccount;
                        if (_transactionsApiHandler != null)
                        {
                            _transactionsApiHandler.GetDisputeTransactions(Account.AccountHash);
                        }

                        // An account with no AccountHash is shown through its internal
                        // transactions, and one with a hash through its aggregated transactions.
                        IsInternal = Account?.AccountHash == null;

                        if (IsInternal)
                        {
                            DisplayTransactions(Account.InternalTransactions);
                        }
                        else
                        {
                            DisplayAggregatedTransactions(Account.AggregatedTransactions);
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// To map domain transaction wrappers into layout components
        /// </summary>
        /// <param name="transactions">List of transactions</param>
        void DisplayTransactions(IEnumerable<UdbInternalTransaction> transactions)
        {
            // Wraps each transaction with the resource and layout services and the selection
            // callback. A null source gives an empty collection, so TransactionsList is never null
            // after this call.
            if (transactions != null)
            {
                OriginalList = new ObservableCollection<TransactionWrapper>(transactions.Select(t => new TransactionWrapper(t, _resourceManager, _layoutManagerDetails, OnTransactionSelected)));
                TransactionsList = OriginalList;
            }
            else
            {
                OriginalList = new ObservableCollection<TransactionWrapper>();
                TransactionsList = OriginalList;
            }

            // True both for a null source and for an empty one.
            ShowEmptyState = TransactionsList.Count == 0;
        }

        /// <summary>
        /// To map aggregated transaction wrappers into layout components
        /// </summary>
        /// <param name="transactions">List of transactions</param>
        void DisplayAggregatedTransactions(List<UdbAggregatedTransaction> transactions)
        {

            if (transactions != null)
            {
                // Groups by year and month of TransactionGroupDate and turns each group into a
                // single SummaryTransactionWrapper; three transactions, two in one month and one
                // in the next, become two rows.
                var transactionsList = transactions
                .GroupBy(g => new
                {
                    g.TransactionGroupDate.Year,
                    g.TransactionGroupDate.Month,
                }).SelectMany(s =>

                    new List<TransactionWrapper> { new SummaryTransactionWrapper(s.ToList(), _layoutManagerDetails, OnTransactionSelected, _transferApiHandler) }

                );

                // Rows are sorted newest first by PostedDate.
                OriginalList = new ObservableCollection<TransactionWrapper>(
                    transactionsList
                    .OrderByDescending(t => t.PostedDate));

                TransactionsList = OriginalList;
            }
            else
            {
                OriginalList = new ObservableCollection<TransactionWrapper>();
                TransactionsList = OriginalList;
            }


            ShowEmptyState = TransactionsList.Count == 0;
        }

        #region Dispute Transactions

        /// <summary>
        /// Returns without any call unless a dispute response, the disputed transaction and a built
        /// list all exist. It first marks as Requested the wrapper whose id equals
        /// OriginalTransactionId. It then fetches the dispute by RequestUid, stores it on the
        /// disputed transaction, and marks that transaction's wrapper InProgress, so a wrapper
        /// matching both ids ends up InProgress.
        /// </summary>
        public async Task UpdateTransactionsDisputes()
        {
            if (_disputeTransactionResponse == null || udbInternalTransactionDisputed == null || TransactionsList == null)
            {
                return;
            }

            UpdateTransaction(TransactionCategory.Recent, _disputeTransactionResponse.OriginalTransactionId);
            UpdateTransaction(TransactionCategory.Pending, _disputeTransactionResponse.OriginalTransactionId);
            UpdateTransaction(TransactionCategory.Recurring, _disputeTransactionResponse.OriginalTransactionId);

            udbInternalTransactionDisputed.DisputeTransaction =
                await _transferApiHandler.GetDisputeTransaction(_disputeTransactionResponse.RequestUid);

            UpdateTransaction(udbInternalTransactionDisputed);
        }

        /// <summary>
        /// Sets Requested on the first NonPendingTransactionWrapper whose transaction id matches,
        /// then stops. Wrappers of other types and wrappers without a transaction are skipped, and
        /// when nothing matches nothing changes.
        /// </summary>
        void UpdateTransaction(TransactionCategory category, long transactionId)
        {
            for (int i = 0; i < TransactionsList.Count; i++)
            {
                if (!(TransactionsList.ElementAt(i) is NonPendingTransactionWrapper wrap && wrap.Transaction is not null && wrap.Transaction.TransactionId == transactionId))
                {
                    continue;
                }

                wrap.NoticeState = TransactionNoticeState.Requested;
                break;
            }
        }

        /// <summary>
        /// Same search as the id overload, but it takes the id from the transaction object and sets
        /// InProgress.
        /// </summary>
        void UpdateTransaction(UdbInternalTransaction transactionObj)
        {
            for (int i = 0; i < TransactionsList.Count; i++)
            {
                if (!(TransactionsList.ElementAt(i) is NonPendingTransactionWrapper wrap && wrap.Transaction is not null && wrap.Transaction.TransactionId == transactionObj.TransactionId))
                {
                    continue;
                }

                wrap.NoticeState = TransactionNoticeState.InProgress;
                break;
            }
        }

        #endregion

        /// <summary>
        /// Selection callback given to every wrapper built here. It passes the wrapper, the account
        /// and the account number, which is null when no account is set. Summary wrappers open the
        /// summary detail page; all other wrappers open the single-transaction page.
        /// </summary>
        async void OnTransactionSelected(TransactionWrapper transactionSelected)
        {
            var queryParameters = new Dictionary<string, object>()
                {
                    { NavigationParameterKeys.SELECTED_TRANSACTION, transactionSelected },
                    { NavigationParameterKeys.SELECTED_ACCOUNT, Account },
                    { Constants.AccountNumberRequestKey, Account?.AccountNumber },
                };

            if (transactionSelected is SummaryTransactionWrapper summaryTransaction)
            {
                await _navigationService.PushAsync(PageNavigationKeys.SummaryTransactionDetailPage, queryParameters);
                return;
            }

            await _navigationService.PushAsync(PageNavigationKeys.TransactionDetailPage, queryParameters);
        }
    }
}
