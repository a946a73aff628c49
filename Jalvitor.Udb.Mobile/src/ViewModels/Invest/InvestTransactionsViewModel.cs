/*
 * Shows the activity of one self-directed trading account as a dated, searchable list. The account
 * arrives in the navigation query either as JSON or as an account number with an optional symbol.
 * In the second case LoadAccountAsync fetches the account and then calls Initialize. Initialize
 * requests the account's transactions on a background thread and drops canceled and rejected ones;
 * unless the stored setting asks for all, it also drops those older than 90 days.
 * LoadAllActivities narrows the rest to the symbol, maps them to list items and replaces
 * Transactions on the main thread, and SearchAction filters that collection into
 * TransactionsFilter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// Implements IQueryAttributable so that Shell navigation passes its query to
    /// ApplyQueryAttributes, which decides whether the account is ready at once or must first be
    /// fetched.
    /// </summary>
    public sealed class InvestTransactionsViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel, IQueryAttributable, Jalvitor.Udb.Mobile.Core.Interfaces.General.ILayoutManagerDetailsSupport
    {
        private bool _isSearchResultsListVisible;
        private bool _isNoResultsLabelVisible;
        private string _searchText;
        private Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount _account;
        /// <summary>
        /// The list currently shown, rebuilt as a whole by LoadAllActivities on each load rather
        /// than changed item by item.
        /// </summary>
        private ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem> _transactions;
        /// <summary>
        /// Result of the last search; it stays null until SearchAction runs and is null again when
        /// Transactions is null.
        /// </summary>
        private List<Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem> _transactionsFilter;
        public Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount Account { get => this._account; set => this._account = value; }
        public string SearchText { get => this._searchText; set => this._searchText = value; }
        /// <summary>
        /// Set together with IsNoResultsLabelVisible by SearchAction, always to the opposite value.
        /// </summary>
        public bool IsSearchResultsListVisible { get => this._isSearchResultsListVisible; set => this._isSearchResultsListVisible = value; }
        /// <summary>
        /// Only this setter raises OnPropertyChanged, so the list view sees each new collection
        /// assigned in LoadAllActivities.
        /// </summary>
        public ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem> Transactions { get => this._transactions; set { this._transactions = value; OnPropertyChanged(); } }
        public List<Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem> TransactionsFilter { get => this._transactionsFilter; set => this._transactionsFilter = value; }
        public bool IsNoResultsLabelVisible { get => this._isNoResultsLabelVisible; set => this._isNoResultsLabelVisible = value; }
        public ICommand SearchCommand { get => this._searchCommand; set => this._searchCommand = value; }
        public ICommand GoToFundingFlowCommand { get => this._goToFundingFlowCommand; set => this._goToFundingFlowCommand = value; }
        public ICommand OnGoToDetailsCommand { get => this._onGoToDetailsCommand; set => this._onGoToDetailsCommand = value; }
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.ILoadingService _loadingService;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails _layoutManagerDetails;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IErrorService _errorService;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService _navigationService;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.General.IInvestmentItemDetailsHelper _investmentItemDetailsHelper;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.ITransactionsApiHandler _transactionsApiHandler;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ICommandManager _commandManager;
        private System.Windows.Input.ICommand _searchCommand;
        private System.Windows.Input.ICommand _goToFundingFlowCommand;
        private System.Windows.Input.ICommand _onGoToDetailsCommand;
        /// <summary>
        /// Holds the same instance as _layoutManagerDetails and exposes it for
        /// ILayoutManagerDetailsSupport.
        /// </summary>
        public Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails LayoutManagerDetails { get; }
        private void SearchAction()
        {
            // Both the query and each item field go through CleanUpText, so the Contains test
            // compares the cleaned forms on both sides.
            var searchText = this.SearchText.CleanUpText();
            // An item matches when any one of its four text fields contains the cleaned query;
            // when Transactions is null, the filter is null too.
            this.TransactionsFilter = this.Transactions?.Where(a => a.Title.CleanUpText().Contains(searchText) || a.Subtitle.CleanUpText().Contains(searchText) || a.LeftSubtitle.CleanUpText().Contains(searchText) || a.RightSubtitle.CleanUpText().Contains(searchText)).ToList();
            // A null filter and an empty filter both count as no results, which shows the label
            // and hides the list.
            if (!(this.TransactionsFilter?.Any() ?? false))
            {
                this.IsNoResultsLabelVisible = true;
                this.IsSearchResultsListVisible = false;
            }
            else
            {
                this.IsNoResultsLabelVisible = false;
                this.IsSearchResultsListVisible = true;
            }
        }
        /// <summary>
        /// Does nothing on a null response; otherwise it builds the items on the calling thread and
        /// marshals only the assignment to the main thread.
        /// </summary>
        private void LoadAllActivities(Jalvitor.Udb.Models.Transactions.UdbTransactionsResponse udbInvestTransactions)
        {
            if (udbInvestTransactions != null)
            {
                // When _symbol is null every transaction is kept; otherwise only those whose
                // RelatedSymbol equals it exactly, so a stock's page shows only that stock.
                List<Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem> listActivities = udbInvestTransactions.UdbInvestTransactions.Where(a => this._symbol == null || a.RelatedSymbol == this._symbol).Select(a => new Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem()
                {
                    TransactionId = a.TransactionId,
                    Title = a.Title,
                    Subtitle = a.Subtitle,
                    LeftSubtitle = $"{a.InvestTransactionType.ToString()}\n" + a.RelatedSymbol,
                    RightSubtitle = (a.Status?.CleanUpText().Contains("complete") == true) ? $"${a.TransactionAmount.ToString()}" : a.Status?.ToString(),
                    FilterDates = a.TransactionDateValue,
                    TransactionAmount = a.TransactionAmount,
                    InvestTransactionType = a.InvestTransactionType,
                    RelatedSymbol = a.RelatedSymbol
                }).OrderByDescending(f => f.FilterDates).ToList();
                // BuildCaptions receives the old collection, the new items, the property name and
                // month grouping, and its result becomes a fresh ObservableCollection that
                // replaces Transactions.
                Device.BeginInvokeOnMainThread(() => this.Transactions = new ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem>(Resources.AxoPullToRefreshItemBuilder.BuildCaptions<Jalvitor.Udb.Mobile.Core.Models.Observable.InvestActivityItem>(this.Transactions, listActivities, nameof(this.Transactions), Resources.DateTypeCaption.Month, isInvestmentsTypeCaptions: true)));
            }
        }
        public InvestTransactionsViewModel(Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IOrbisServiceApiHandler orbisServiceApiHandler, Jalvitor.Udb.Mobile.Core.Interfaces.General.ILoadingService loadingService, Jalvitor.Udb.Mobile.Core.Interfaces.General.IErrorService errorService, Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService navigationService, Jalvitor.Udb.Mobile.Core.Interfaces.General.IInvestmentItemDetailsHelper investmentItemDetailsHelper, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.ITransactionsApiHandler transactionsApiHandler, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageKeyHandler localStorageKeyHandler, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ICommandManager commandManager)
        {
            this._loadingService = loadingService;
            this._layoutManagerDetails = layoutManagerDetails;
            this.LayoutManagerDetails = layoutManagerDetails;
            this._orbisServiceApiHandler = orbisServiceApiHandler;
            this._errorService = errorService;
            this._navigationService = navigationService;
            this._investmentItemDetailsHelper = investmentItemDetailsHelper;
            this._transactionsApiHandler = transactionsApiHandler;
            this._localStorageKeyHandler = localStorageKeyHandler;
            // Only commandManager is checked; every other dependency is stored as given, and a
            // null one fails only when it is first used.
            this._commandManager = commandManager ?? throw new System.Exception("At least one needed parameter is null");
        }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(Jalvitor.Udb.Mobile.Core.Standards.Queries.Account))
            {
                // The account is parsed from JSON here but nothing is loaded; loading waits for
                // Initialize.
                this.Account = query[Jalvitor.Udb.Mobile.Core.Standards.Queries.Account].FromJson<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>();
            }
            // A stock's page hands its account's number and its symbol as the modal opens, once the page
            // has initialised: the account's orders of that stock are loaded again with them.
            if (query.TryGetValue(Jalvitor.Udb.Mobile.Core.AppConstants.NavigationKeys.AccountNumber, out var accountNumber))
            {
                // If the Symbol key is absent, TryGetValue sets _symbol to null, which turns the
                // symbol filter off.
                query.TryGetValue(Jalvitor.Udb.Mobile.Core.AppConstants.NavigationKeys.Symbol, out this._symbol);
                // Not awaited: ApplyQueryAttributes returns before the account is fetched, and
                // LoadAccountAsync starts the load itself.
                this.LoadAccountAsync(accountNumber);
            }
        }
        /// <summary>
        /// Set only from the query; LoadAllActivities reads it to limit the list to one stock.
        /// </summary>
        private string _symbol;
        private async void LoadAccountAsync(string accountNumber)
        {
            // FirstOrDefault yields null when no self-directed account has this number; Initialize
            // then returns at its null check, so the list stays as it was.
            this.Account = (await this._orbisServiceApiHandler.GetInvestmentAccountsAsync()).SelfDirected.FirstOrDefault(a => a.AccountNumber == accountNumber);
            this.Initialize();
        }
        public override void InitializeCommands()
        {
            this.SearchCommand = new Jalvitor.Udb.Mobile.Core.Commands.RelayCommand(this.SearchAction);
            // The lambda reads Account when the command runs, so an account loaded later by
            // LoadAccountAsync is the one used.
            this.GoToFundingFlowCommand = this._commandManager.OnGotoFundingFlowCommand(() => { return this.Account; });
            // The details helper is given the current Account on each tap before it opens the
            // item's details.
            this.OnGoToDetailsCommand = this._commandManager.OnInvestmentActivityItemCommand((investActivityItem) => this._investmentItemDetailsHelper.Account(this.Account).GoToDetailsAsync(investActivityItem));
        }
        /// <summary>Shown again (back from an order's details, its cancel): the activity is read again.</summary>
        public override void OnAppearing()
        {
            // Initialize runs again only while IsPageUp is true, and it runs before the base
            // handler.
            if (this.IsPageUp)
                this.Initialize();
            base.OnAppearing();
        }
        public override void Initialize()
        {
            // A stock's page hands only its account's number, in the query applied once the page is made:
            // the list loads when LoadAccountAsync has read that account and initialises again.
            if (this.Account == null)
                return;
            // Not awaited; the indicator is dismissed on the main thread by the ContinueWith after
            // the background task, which runs whether that task completes or faults.
            this._loadingService.ShowLoadingIndicatorAsync(System.Threading.CancellationToken.None);
            // Fetching and filtering run on a background thread, and the Transactions collection is
            // replaced on the main thread.
            System.Threading.Tasks.Task.Run(async() =>
            {
                // The request always asks for all operations and all wire types of this investment
                // account, in the current session.
                var request = new Jalvitor.Udb.Models.Transactions.UdbTransactionRequest()
                {
                    AccountNumber = this.Account.AccountNumber,
                    SessionId = this._orbisServiceApiHandler.CurrentSessionId(),
                    FundingSourceType = Jalvitor.Udb.Models.FundingSource.InvestmentAccount,
                    WireType = Jalvitor.Udb.Models.WireTypeSource.All,
                    Operation = "all"
                };
                // The description is DescriptiveName when the account number equals its bank usage
                // number, and NickName otherwise.
                if (this.Account.AccountNumber == this.Account.BankUsageNumber)
                {
                    request.AccountDescription = this.Account.DescriptiveName;
                }
                else
                {
                    request.AccountDescription = this.Account.NickName;
                }

                var transactions = await this._transactionsApiHandler.ListInvestTransactionsAsync(request);
                // After the error popup the code does not return; the IsSuccessful check below
                // skips the list, so the old items stay shown.
                if (!transactions.IsSuccessful)
                {
                    await this._errorService.DisplayGeneralErrorPopupMessageAsync();
                }

                // Zero means the stored setting asks for every transaction and selects the branch
                // without any date filter; otherwise the window is 90 days.
                int daysToBeShowed = this._localStorageKeyHandler.LocalStorageShowAllTransactionsFromInvestAccount() ? 0 : 90;
                if (transactions.IsSuccessful && transactions.UdbInvestTransactions.Any())
                {
                    if (daysToBeShowed > 0)
                    {
                        // The copy keeps each transaction at its original index, so the loop below
                        // can null out entries by position.
                        var validTransactions = new Jalvitor.Udb.Models.Transactions.UdbInvestTransaction[transactions.UdbInvestTransactions.Count];
                        transactions.UdbInvestTransactions.ToList().CopyTo(validTransactions);
                        //Filtering transactions by date
                        for (int transactionPosition = 0; transactionPosition < transactions.UdbInvestTransactions.Count; transactionPosition++)
                        {
                            var transaction = transactions.UdbInvestTransactions[transactionPosition];
                            // Days counts whole days only: a transaction 90 days and 23 hours old
                            // gives 90, which is not greater than 90, so it is kept; one 91 days
                            // old is dropped.
                            int totalDays = System.DateTime.Now.Subtract(transaction.TransactionDateValue).Days;
                            if (totalDays > daysToBeShowed)
                            {
                                validTransactions[transactionPosition] = null;
                            }
                        }

                        // Entries nulled by the date check, and titles equal to CANCELED or
                        // REJECTED in any letter case, are removed before the items are built.
                        this.LoadAllActivities(new Jalvitor.Udb.Models.Transactions.UdbTransactionsResponse()
                        {
                            UdbInvestTransactions = validTransactions.Where(x => x != null && x.Title.ToUpper() != "CANCELED" && x.Title.ToUpper() != "REJECTED").OrderByDescending(vt => vt.TransactionDate).ToArray()
                        });
                    }
                    else
                    {
                        // Same title filter and ordering as the dated branch, applied to every
                        // returned transaction.
                        this.LoadAllActivities(new Jalvitor.Udb.Models.Transactions.UdbTransactionsResponse()
                        {
                            UdbInvestTransactions = transactions.UdbInvestTransactions.Where(x => x.Title.ToUpper() != "CANCELED" && x.Title.ToUpper() != "REJECTED").OrderByDescending(vt => vt.TransactionDate).ToArray()
                        });
                    }
                }
            }).ContinueWith(t => Device.BeginInvokeOnMainThread(() => this._loadingService.DismissLoadingIndicatorAsync()));
        }
    }
}
