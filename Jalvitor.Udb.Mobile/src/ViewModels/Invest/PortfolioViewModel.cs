/*
 * Drives an investment-account portfolio screen: it takes the account id from Shell query
 * attributes, creates its commands in Initialize, and rebuilds the screen's data when
 * RefreshCommand runs ExecuteBuildPortfolioAsyncCommand. The build reads account details and
 * market holidays from application properties and decides which options or exchange-agreement tile
 * to show. It then runs the position, scheduled-transfer, activity and position-model loads side
 * by side before fetching up to five statements. Many service calls report through callbacks, so
 * they are bridged to awaitable tasks with TaskCompletionSource, and results that feed bound
 * collections are applied through the main-thread service. Backing fields such as the account,
 * agreements list, position lists and selected time range are shared across these steps, so the
 * account details must be in place before any request that reads their account id.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Documents.V2;
using DocumentResponse = Jalvitor.Udb.Models.JalvitorClearing.DocumentResponse;
using DocumentRequest = Jalvitor.Udb.Models.Documents.V2.DocumentRequest;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Trading;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.IO;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class PortfolioViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        #region Backing Fields

        /// <summary>
        /// Account details read from application properties during the build; once set they are
        /// kept, and the account id inside them feeds the positions, orders, transfers, activity
        /// and statement requests.
        /// </summary>
        private SelfDirectedTradingDetails _selfDirectedTradingDetails;
        /// <summary>
        /// _dateText is produced in LoadChartData as a localized "as of" label followed by today's
        /// local date in MM/dd/yyyy form.
        /// </summary>
        private string _displayAccountName, _accountNumber, _dateText;
        /// <summary>
        /// Flags behind the screen's bound state. _isFromPendingAgreements comes from the query
        /// string and steers the agreement tile, and _isExchangeAgreementsBannerVisible is written
        /// once per build after the agreements step.
        /// </summary>
        private bool _isRefreshing
                   , _isPositionsDescriptionVisible
                   , _isChartEmtpyStateActive
                   , _isLoadingChart
                   , _isLoadingShimmer
                   , _isEmptyStateActive
                   , _hasAvailableMargin
                   , _isJalvitorElite
                   , _emptyStatementDocuments
                   , _isErrorModalAlreadyDisplayed
                   , _isFromPendingAgreements
                   , _isExchangeAgreementsBannerVisible;
        /// <summary>
        /// _buyingOrCashValue mirrors the account's cash balance when one exists. _totalValue is
        /// the AccountValue of the first balance-history entry, or 0 when there is none.
        /// </summary>
        private decimal _buyingOrCashValue, _totalValue;
        /// <summary>
        /// Parsed from the "AccountId" query attribute; it selects the cached investment account,
        /// the balance-history entry and the exchange agreements.
        /// </summary>
        private int _accountId;
        private bool _hasPositions;
        private string _lastestUpdateSymbol;
        /// <summary>
        /// Set to null on leaving the screen, before stock navigation, on a filter change and at
        /// the end of every build; only the public setter can give it a value.
        /// </summary>
        private TimeSpan? _cachedModelLifeSpan;
        private List<DateTime> _sortedDateTimes;
        /// <summary>
        /// When true, tapping a position shows a toast instead of opening its details.
        /// </summary>
        private bool _delayed;
        /// <summary>
        /// The six chart range segments built by CreateTimeFilterOptions; each carries a
        /// PropertyChanged handler that can run the filter command.
        /// </summary>
        private ObservableCollection<SegmentedControlItem> _timeFilterOptions;
        /// <summary>
        /// Holds at most five open orders, mapped by LoadOrders.
        /// </summary>
        private ObservableCollection<InvestActivityItem> _allOrders;
        private List<TradingStatementModel> _statementModelList;
        /// <summary>
        /// Chart points, one per non-zero balance-history total, in date order.
        /// </summary>
        private ObservableCollection<DataItem> _chartItems;
        /// <summary>
        /// The three earliest upcoming transfers, filled by LoadScheduledTransfers.
        /// </summary>
        private ObservableCollection<InvestActivityItem> _scheduledTransfers;
        /// <summary>
        /// The chart range currently applied. The segment handler compares against it to avoid
        /// re-entry, and the View All transactions navigation turns it into a start date.
        /// </summary>
        private TimeRangeFilters _selectedTimeRangeFilter;
        /// <summary>
        /// Shares one instance with _transactions once activities arrive, so clearing both on
        /// disappearing drops the same collection.
        /// </summary>
        private ObservableCollection<InvestActivityItem> _portfolioTransactions;
        /// <summary>
        /// The raw positions flattened from the positions responses; the position-model builder
        /// works only from this list.
        /// </summary>
        private List<PortfolioPosition> _portfolioPositionList;
        private ValueMovementType _valueIndicator;
        /// <summary>
        /// The cached investment account whose id matches _accountId, or null when none matches;
        /// its margin, wallet and cash-balance values steer several branches.
        /// </summary>
        private SelfDirectedTradingAccount _invesmentAccount;
        /// <summary>
        /// Market holidays, read from application properties and fetched only when that cache is
        /// empty.
        /// </summary>
        private HolidayDates _holidays;
        /// <summary>
        /// The trading window built from the market-hours helper's start and end hours, read as
        /// whole hours through TimeSpan.FromHours.
        /// </summary>
        private TimeSpan _startAvailableMarketHour, _endAvailableMarketHour;
        /// <summary>
        /// Display models built from the raw positions; short positions carry negated count, cost
        /// and market value.
        /// </summary>
        private List<PortfolioPositionModel> _portfolioPositionModelList;
        private Timer _jalvitorEliteTimer;
        private JalvitorEliteModel _jalvitorEliteModel;
        private ICommand _refreshCommand,
            _searchEquitiesCommand,
            _goToIndividualStockPageAsyncCommand,
            _downloadFileAsyncCommand,
            _goToViewAllCommand,
            _filterOptionSelectedCommand,
            _viewAllOrdersCommand,
            _buyingAddFundsCommand,
            _accountSettingsCommand,
            _viewAllTransactionsCommand,
            _goBackCommand;

        private AlertBannerData _alertBannerData;
        /// <summary>
        /// Exchange agreements narrowed to the current account, or default when the account has no
        /// options or no agreement; whether it is null decides the banner flag.
        /// </summary>
        private IEnumerable<ExchangeAgreement> _agreementsList;
        /// <summary>
        /// Dropped in OnDisappearing together with _portfolioTransactions and _transactionsFilter.
        /// </summary>
        private ObservableCollection<InvestActivityItem> _transactions;
        private List<InvestActivityItem> _transactionsFilter;
        /// <summary>
        /// Created on first chart load through ??=, so it survives later loads instead of being
        /// replaced.
        /// </summary>
        private PortfolioAccountInformation _portfolioAccountInformation;
        private ICommand _goToOrbisCommand;
        private ICommand _goToScheduledPageCommand;
        /// <summary>
        /// The tile shown for options or exchange agreements. It stays null until the build reaches
        /// the options branch, and ExecuteGoToDetailsAsyncCommand does nothing while it is null.
        /// </summary>
        private ProductTileResourceModel _optionsLinkOutResourceModel;
        private ICommand _onGoToDetailsCommand;
        private ICommand _onGoToExchangeAgreementsCommand;
        #endregion

        #region Services
        /// <summary>
        /// All services are supplied through the constructor and never replaced afterwards.
        /// </summary>
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly IClearingServiceApiHandler _clearingServiceApiHandler;
        private readonly IDocumentsApiHelper _documentsApiHelper;
        private readonly IErrorService _errorService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IMainThreadService _mainThreadService;
        private readonly INavigationService _navigationService;
        private readonly IOrbisSSOHelper _orbisSSOHelper;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly ITradingMarketHoursHelper _tradingMarketHoursHelper;
        private readonly IDateTimeConverter _dataTimeConverter;
        private readonly IDialogService _dialogService;
        private readonly IPopupNavigation _popupNavigation;
        private readonly IResourceManager _resourceManager;
        private readonly IInvestmentItemDetailsHelper _investmentItemDetailsHelper;
        private readonly IJalvitorEliteHelper _jalvitorEliteHelper;
        private readonly IChatWithEvoHelper _chatWithEvoHelper;
        private readonly IPositionTypeHelper _positionTypeHelper;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ITransactionsApiHandler _transactionsApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private readonly IDocumentsHandler _documentsHandler;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IPreferencesService _preferencesService;
        private readonly ISecurityService _securityService;
        #endregion

        #region Properties

        /// <summary>
        /// Plain field access with no change notification, unlike most properties here that go
        /// through SetProperty.
        /// </summary>
        public int AccountId { get => _accountId; set => _accountId = value; }

        /// <summary>
        /// Write-only and without notification; the build sets it from whether an agreements list
        /// exists.
        /// </summary>
        public bool IsExchangeAgreementsBannerVisible { set => _isExchangeAgreementsBannerVisible = value; }

        public AlertBannerData AlertBannerData { get => _alertBannerData; set => _alertBannerData = value; }

        public string DateText { get => _dateText; set => _dateText = value; }

        /// <summary>
        /// Assigned in LoadChartData without change notification, so a bound view reads it only
        /// when it next queries the property.
        /// </summary>
        public decimal TotalValue { get => _totalValue; set => _totalValue = value; }

        public string LastestUpdateSymbol { get => _lastestUpdateSymbol; set => _lastestUpdateSymbol = value; }

        public JalvitorEliteModel JalvitorEliteModel { get => _jalvitorEliteModel; set => _jalvitorEliteModel = value; }

        /// <summary>
        /// Writing this property replaces the details that the build would otherwise keep through
        /// ??=, because the build only fills an empty field.
        /// </summary>
        public SelfDirectedTradingDetails SelfDirectedTradingDetails
        {
            get => _selfDirectedTradingDetails;
            set => _selfDirectedTradingDetails = value;
        }

        public string DisplayAccountName
        {
            get => this._displayAccountName;
            // SetProperty raises PropertyChanged only when the new value differs from the stored
            // one.
            set => base.SetProperty(ref this._displayAccountName, value);
        }

        public bool IsRefreshing
        {
            get => this._isRefreshing;
            set => base.SetProperty(ref this._isRefreshing, value);
        }

        /// <summary>
        /// Write-only; the filter command sets it true before the chart request and false after it
        /// succeeds.
        /// </summary>
        public bool IsLoadingChart
        {
            set { base.SetProperty(ref this._isLoadingChart, value); }
        }

        public bool IsLoadingShimmer
        {
            set { base.SetProperty(ref this._isLoadingShimmer, value); }
        }

        public ValueMovementType ValueIndicator
        {
            get => this._valueIndicator;
            set => base.SetProperty(ref this._valueIndicator, value);
        }

        /// <summary>
        /// A get-only auto-property with no initializer, and the constructor never assigns it, so
        /// it keeps its default null.
        /// </summary>
        public string DayChangeText
        {
            get;
        }

        public bool IsEmptyStateActive
        {
            set => base.SetProperty(ref this._isEmptyStateActive, value);
        }

        public string AccountNumber
        {
            get => this._accountNumber;
            set => base.SetProperty(ref this._accountNumber, value);
        }

        public bool HasPositions
        {
            get => this._hasPositions;
            set => base.SetProperty(ref this._hasPositions, value);
        }

        /// <summary>
        /// Write-only; the build assigns the raw position list here, or an empty list when none has
        /// been loaded.
        /// </summary>
        public List<PortfolioPosition> PortfolioPositionList
        {
            set => base.SetProperty(ref this._portfolioPositionList, value);
        }

        public ObservableCollection<DataItem> ChartItems
        {
            get => this._chartItems;
            set => base.SetProperty(ref this._chartItems, value);
        }

        public bool IsChartEmtpyStateActive
        {
            set => base.SetProperty(ref this._isChartEmtpyStateActive, value);
        }

        /// <summary>
        /// Writes the field directly, so setting it neither notifies nor reloads the chart; only
        /// the filter command does both.
        /// </summary>
        public TimeRangeFilters SelectedTimeRangeFilter
        {
            set => this._selectedTimeRangeFilter = value;
        }

        /// <summary>
        /// LoadChartData writes the field and then this property; both paths end in the same plain
        /// field.
        /// </summary>
        public bool HasAvailableMargin
        {
            get => this._hasAvailableMargin;
            set => this._hasAvailableMargin = value;
        }

        /// <summary>
        /// Assigning a lifespan here is the only way the field becomes non-null.
        /// </summary>
        public TimeSpan? CachedModelLifeSpan
        {
            set => this._cachedModelLifeSpan = value;
        }

        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            get => this._timeFilterOptions;
            set => base.SetProperty(ref this._timeFilterOptions, value);
        }

        public ICommand RefreshCommand
        {
            get => this._refreshCommand;
            set => base.SetProperty(ref this._refreshCommand, value);
        }

        public ICommand SearchEquitiesCommand
        {
            set => base.SetProperty(ref this._searchEquitiesCommand, value);
        }

        public ICommand GoToIndividualStockPageAsyncCommand
        {
            get => this._goToIndividualStockPageAsyncCommand;
            set => base.SetProperty(ref this._goToIndividualStockPageAsyncCommand, value);
        }

        public ICommand DownloadFileAsyncCommand
        {
            get => this._downloadFileAsyncCommand;
            set => base.SetProperty(ref this._downloadFileAsyncCommand, value);
        }

        public ICommand GoToViewAllCommand
        {
            set => base.SetProperty(ref this._goToViewAllCommand, value);
        }

        /// <summary>
        /// Exposes the injected layout details, whose Parameters list carries the View All
        /// transactions filter between screens.
        /// </summary>
        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;

        public ICommand FilterOptionSelectedCommand
        {
            get => this._filterOptionSelectedCommand;
            set => base.SetProperty(ref this._filterOptionSelectedCommand, value);
        }

        public ICommand ViewAllOrdersCommand
        {
            get => this._viewAllOrdersCommand;
            set => base.SetProperty(ref this._viewAllOrdersCommand, value);
        }

        public ICommand BuyingAddFundsCommand
        {
            set => base.SetProperty(ref this._buyingAddFundsCommand, value);
        }

        public ICommand AccountSettingsCommand
        {
            get => this._accountSettingsCommand;
            set => base.SetProperty(ref this._accountSettingsCommand, value);
        }

        public ICommand ViewAllTransactionsCommand
        {
            get => this._viewAllTransactionsCommand;
            set => base.SetProperty(ref this._viewAllTransactionsCommand, value);
        }

        public ICommand GoBackCommand
        {
            get => this._goBackCommand;
            set => base.SetProperty(ref this._goBackCommand, value);
        }

        public bool IsPositionsDescriptionVisible
        {
            set => base.SetProperty(ref this._isPositionsDescriptionVisible, value);
        }

        public bool EmptyStatementDocuments
        {
            get => this._emptyStatementDocuments;
            set => base.SetProperty(ref this._emptyStatementDocuments, value);
        }

        public List<TradingStatementModel> StatementModelList
        {
            get => this._statementModelList;
            set => base.SetProperty(ref this._statementModelList, value);
        }

        public bool IsJalvitorElite
        {
            get => this._isJalvitorElite;
            set => base.SetProperty(ref this._isJalvitorElite, value);
        }

        public List<PortfolioPositionModel> PortfolioPositionModelList
        {
            get => this._portfolioPositionModelList;
            set => base.SetProperty(ref this._portfolioPositionModelList, value);
        }

        public ObservableCollection<InvestActivityItem> AllOrders
        {
            get => this._allOrders;
            set => base.SetProperty(ref this._allOrders, value);
        }

        /// <summary>
        /// Setting through this property notifies the view, while ApplyQueryAttributes and the
        /// refresh write the field directly and raise no notification.
        /// </summary>
        public SelfDirectedTradingAccount InvesmentAccount
        {
            set => base.SetProperty(ref this._invesmentAccount, value);
        }

        public ObservableCollection<InvestActivityItem> ScheduledTransfers
        {
            get => this._scheduledTransfers;
            set => base.SetProperty(ref this._scheduledTransfers, value);
        }

        public ICommand GoToOrbisCommand
        {
            get => this._goToOrbisCommand;
            set => base.SetProperty(ref this._goToOrbisCommand, value);
        }

        public ICommand GoToScheduledPageCommand
        {
            get => this._goToScheduledPageCommand;
            set => base.SetProperty(ref this._goToScheduledPageCommand, value);
        }

        public decimal BuyingOrCashValue
        {
            get => this._buyingOrCashValue;
            set => base.SetProperty(ref this._buyingOrCashValue, value);
        }

        public ObservableCollection<InvestActivityItem> PortfolioTransactions
        {
            set => base.SetProperty(ref this._portfolioTransactions, value);
        }

        /// <summary>
        /// The private setter skips SetProperty, so replacing the tile raises no change
        /// notification.
        /// </summary>
        public ProductTileResourceModel OptionsLinkOutResourceModel
        {
            get => this._optionsLinkOutResourceModel;

            private set => this._optionsLinkOutResourceModel = value;
        }

        public ICommand OnGoToDetailsCommand
        {
            get => this._onGoToDetailsCommand;
            set => base.SetProperty(ref this._onGoToDetailsCommand, value);
        }

        public ICommand OnGoToExchangeAgreementsCommand
        {
            get => this._onGoToExchangeAgreementsCommand;
            set => base.SetProperty(ref this._onGoToExchangeAgreementsCommand, value);
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Stores 27 of the 28 injected services; the nightly maintenance service parameter is
        /// accepted but never kept.
        /// </summary>
        public PortfolioViewModel(

            INavigationService navigationService,
            IOrbisServiceApiHandler orbisServiceApiHandler,
            IClearingServiceApiHandler clearingServiceApiHandler,
            IDocumentsApiHelper documentsApiHelper,
            IErrorService errorService,
            ILayoutManagerDetails layoutManagerDetails,
            IMainThreadService mainThreadService,
            ITransferApiHandler transferApiHandler,
            IOrbisSSOHelper orbisSSOHelper,
            ITradingMarketHoursHelper tradingMarketHoursHelper,
            IDateTimeConverter dateTimeConverter,
            IDialogService dialogService,
            IPopupNavigation popupNavigation,
            IResourceManager resourceManager,
            IInvestmentItemDetailsHelper investmentItemDetailsHelper,
            INightlyMaintenanceService nightlyMaintenanceService,
            IJalvitorEliteHelper jalvitorEliteHelper,
            IChatWithEvoHelper chatWithEvoHelper,
            IPositionTypeHelper positionTypeHelper,
            IAccountApiHandler accountApiHandler,
            ITransactionsApiHandler transactionsApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ICommandManager commandManager,
            IApplicationProperties applicationProperties,
            IDocumentsHandler documentsHandler,
            IVerticalsHelpers verticalsHelpers,
            IPreferencesService preferencesService,
            ISecurityService securityService)
        {
            #region Services
            {
                this._navigationService = navigationService;
                this._orbisServiceApiHandler = orbisServiceApiHandler;
                this._clearingServiceApiHandler = clearingServiceApiHandler;
                this._documentsApiHelper = documentsApiHelper;
                this._dialogService = dialogService;
                this._errorService = errorService;
                this._layoutManagerDetails = layoutManagerDetails;
                this._mainThreadService = mainThreadService;
                this._orbisSSOHelper = orbisSSOHelper;
                this._transferApiHandler = transferApiHandler;
                this._tradingMarketHoursHelper = tradingMarketHoursHelper;
                this._dataTimeConverter = dateTimeConverter;
                this._popupNavigation = popupNavigation;
                this._resourceManager = resourceManager;
                this._investmentItemDetailsHelper = investmentItemDetailsHelper;
                this._jalvitorEliteHelper = jalvitorEliteHelper;
                this._chatWithEvoHelper = chatWithEvoHelper;
                this._positionTypeHelper = positionTypeHelper;
                this._accountApiHandler = accountApiHandler;
                this._transactionsApiHandler = transactionsApiHandler;
                this._localStorageKeyHandler = localStorageKeyHandler;
                this._commandManager = commandManager;
                this._applicationProperties = applicationProperties;
                this._verticalsHelpers = verticalsHelpers;
                this._documentsHandler = documentsHandler;
                this._preferencesService = preferencesService;
                this._securityService = securityService;
            }
            #endregion
        }

        #endregion


        #region Lifecycle

        /// <summary>
        /// Only wires up commands; no data is loaded until the refresh command runs the build.
        /// </summary>
        public override void Initialize()
        {
            this.InitializeCommands();
        }

        /// <summary>
        /// Commands created with allowsMultipleExecutions false ignore further taps while a run is
        /// in progress. The last five are created with the default, so repeated taps can start
        /// overlapping navigations.
        /// </summary>
        public override void InitializeCommands()
        {
            // Runs synchronously and passes the tapped account id to the search screen under the
            // key "AccountId".
            this.SearchEquitiesCommand = new Command<int>(accountId => this._navigationService.GoTo<SearchStocksViewModel>(new Dictionary<string, object> { { nameof(AccountId), accountId } }));
            this.GoToIndividualStockPageAsyncCommand = new AsyncCommand<object>(
                execute: ExecuteGoToIndividualStockPageAsyncCommand
                    , allowsMultipleExecutions: false);
            this.DownloadFileAsyncCommand = new AsyncCommand<object>(
                execute: ExeuctionDownloadFileAsync
                    , allowsMultipleExecutions: false);
            this.OnGoToDetailsCommand = new AsyncCommand(
                execute: ExecuteGoToDetailsAsyncCommand
                    , allowsMultipleExecutions: false);
            this.OnGoToExchangeAgreementsCommand = new AsyncCommand(
                execute: ExecuteGoToExchangeAgreementsAsyncCommand
                    , allowsMultipleExecutions: false);
            this.RefreshCommand = new AsyncCommand(
                execute: ExecuteRefreshAsyncCommand
                    , allowsMultipleExecutions: false);
            this.AccountSettingsCommand = new AsyncCommand(
                execute: ExecuteAccountSettingsAsyncCommand
                    , allowsMultipleExecutions: false);
            this.FilterOptionSelectedCommand = new AsyncCommand<SegmentedControlItem>(
                execute: ExecuteFilterOptionSelectedAsyncCommand
                    , allowsMultipleExecutions: false);
            this.ViewAllTransactionsCommand = new AsyncCommand(execute: ExecuteViewAllTransactionsAsyncCommand);
            this.ViewAllOrdersCommand = new AsyncCommand(execute: ExecuteViewAllOrdersAsyncCommand);
            this.GoToOrbisCommand = new AsyncCommand(execute: ExecuteGoToOrbisAsyncCommand);
            this.GoToScheduledPageCommand = new AsyncCommand(execute: ExecuteGoToScheduledPageAsyncCommand);
            this.BuyingAddFundsCommand = new AsyncCommand(execute: ExecuteBuyingAddFundsAsyncCommand);
        }

        /// <summary>
        /// Clears the activity collections and the cached lifespan first, then lets the base class
        /// finish its own disappearing work.
        /// </summary>
        public override void OnDisappearing()
        {
            // Screen-level caches are dropped on leaving so the next appearance reloads activity
            // data.
            this._cachedModelLifeSpan = null;
            this._transactions = null;
            this._portfolioTransactions = null;
            this._transactionsFilter = null;

            base.OnDisappearing();
        }

        /// <summary>
        /// Called on the main thread from the build, and re-posts its assignment through the
        /// main-thread service. A null response leaves the list as the build left it, which is
        /// empty.
        /// </summary>
        public void DisplayStatements(DocumentResponse documentResponse)
        {
            if (documentResponse == null)
                return;

            // Each client statement becomes a TradingStatementModel that holds the main-thread
            // service, so it can update itself on the UI thread later.
            var statmentListTemp = new List<TradingStatementModel>();
            foreach (var doc in documentResponse.ClientStatements)
            {
                statmentListTemp.Add(new TradingStatementModel(doc, this._mainThreadService));
            }

            this._mainThreadService.RunOnMainThread(() =>
            {
                // Assigns the backing field directly, so no change notification is raised for this
                // command.
                this._viewAllOrdersCommand = new AsyncCommand(ExecuteViewAllOrdersAsyncCommand);
                // Goes through SetProperty, so the bound statement list is replaced and the view
                // is notified.
                this.StatementModelList = statmentListTemp;
            });
        }

        /// <summary>
        /// Shell calls this with string values. Each key is handled only when present, so a query
        /// without "AccountId" keeps the previous account id and account.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(nameof(AccountId)))
            {
                // ParseTo converts the string value to an int before it is used for the lookup.
                this._accountId = query.ParseTo<int>(nameof(AccountId));
                // Looks up the selected account among the cached investment accounts; if none
                // matches, the account stays null and later margin and wallet checks treat it as
                // non-margin or non-wallet.
                this._invesmentAccount = this._applicationProperties.GetIvestmentAccounts().Where(x => x.Account.AccountId == this._accountId).FirstOrDefault();
            }

            if (query.ContainsKey("IsFromPendingAgreements"))
            {
                // Remembered so the options build shows the exchange-agreement tile even for a
                // signed agreement.
                _isFromPendingAgreements = query.ParseTo<bool>("IsFromPendingAgreements");
            }
        }

        /// <summary>
        /// Builds the chart range segments in fixed order, from one day to all history, each mapped
        /// to a TimeRangeFilters value.
        /// </summary>
        private void CreateTimeFilterOptions()
        {
            var timeFilterOptions = new ObservableCollection<SegmentedControlItem>()
            {
                new SegmentedControlItem { Text = "Past 1 Day", Value = TimeRangeFilters.OneDay },
                new SegmentedControlItem { Text = "1 W", Value = TimeRangeFilters.OneWeek },
                new SegmentedControlItem { Text = "1 M", Value = TimeRangeFilters.OneMonth },
                new SegmentedControlItem { Text = "1 Y", Value = TimeRangeFilters.OneYear },
                new SegmentedControlItem { Text = "5 Y", Value = TimeRangeFilters.FiveYears },
                new SegmentedControlItem { Text = "All", Value = TimeRangeFilters.All },
            };

            // Selecting a segment by tap triggers the filter through PropertyChanged. The guard on
            // the current filter stops the programmatic toggling in the filter command from
            // re-entering it.
            timeFilterOptions.ForEach(o => o.PropertyChanged += async (sender, args) =>
            {
                // Only IsSelected changes are considered; other property changes on the segment
                // are ignored.
                if (args.PropertyName.Equals(nameof(SegmentedControlItem.IsSelected)))
                {
                    var option = sender as SegmentedControlItem;

                    // Equals here falls back to whatever equality SegmentedControlItem defines;
                    // with no override it is reference identity within this same collection.
                    if (option.Equals(timeFilterOptions.FirstOrDefault(v => v.Value == _selectedTimeRangeFilter)))
                        return;

                    // Deselection events also pass the guard, but only a segment turning selected
                    // runs the command.
                    if (option.IsSelected)
                        await ExecuteFilterOptionSelectedAsyncCommand(option);
                }
            });

            // Assigned through SetProperty, so the view receives the whole collection with
            // handlers already attached.
            TimeFilterOptions = timeFilterOptions;
        }

        /// <summary>
        /// The synchronous overload that turns a balance-history response into chart points,
        /// account totals and the cash value. The async overload with the same name fetches the
        /// history and calls this one.
        /// </summary>
        private void LoadChartData(IEnumerable<PortfolioBalanceHistoryResponse> portfolioBalanceHistory)
        {
            // Created on first use so later code can rely on it being non-null.
            this._portfolioAccountInformation ??= new PortfolioAccountInformation();

            // Base data.
            var portfolioBalanceHistoryResponse = portfolioBalanceHistory?.FirstOrDefault(v => v.AccountId == this._accountId);
            // Null when no response matches the account; every later step then falls back to empty
            // chart data and leaves the totals untouched.
            var historyBalance = portfolioBalanceHistoryResponse?.History;

            // Chart data.
            var chartItems = historyBalance?
                                 .Where(v => v.Total != 0)
                                 .OrderBy(value => value.TradingDate)
                                 .Select(v => new DataItem { DateTime = v.TradingDate, YValue = (double)v.Total })
                                 ?? Enumerable.Empty<DataItem>();

            // Trading data.
            this.DateText = Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance.GetValue(LanguageKeys.Portfolio.LabelAsOf) + DateTime.Now.ToString("MM/dd/yyyy");

            // Position, margin and total values are refreshed only when a matching history exists;
            // otherwise they keep their earlier values.
            if (historyBalance is not null)
            {
                // Positions are judged only from the first history entry, which here is the API
                // order, not the date-sorted order used by the chart.
                HasPositions = historyBalance.Any() && historyBalance?.FirstOrDefault()?.Positions?.Count > 0;

                // The margin flag comes from the first history entry as well, and defaults to
                // false when that entry is missing.
                _hasAvailableMargin = historyBalance.FirstOrDefault()?.HasAvailableMargin ?? false;
                HasAvailableMargin = _hasAvailableMargin;

                // An empty history list gives a null first entry, so TotalValue becomes 0.
                // Example: History is an empty list, FirstOrDefault returns null and the ?? yields
                // 0.
                TotalValue = historyBalance.FirstOrDefault()?.AccountValue ?? 0;

                // Cash value is updated only when the account and its cash balance are present;
                // otherwise the previous value remains.
                if(this._invesmentAccount is not null && this._invesmentAccount?.CashBalanceAmount is not null)
                {
                    // The cast is safe only because the enclosing check ruled out a null cash
                    // balance.
                    this.BuyingOrCashValue = ((Decimal)this._invesmentAccount?.CashBalanceAmount);
                }
            }

            // Chart UI.
            this.ChartItems = new ObservableCollection<DataItem>(chartItems);
            // chartItems is a deferred query, so Any runs the Where and OrderBy again. Example:
            // totals 0, 100 and 120 give two points, so the empty state is false.
            this.IsChartEmtpyStateActive = !chartItems.Any();
        }

        /// <summary>
        /// A null orders collection gives an empty list rather than leaving the previous orders on
        /// screen.
        /// </summary>
        private void LoadOrders(IEnumerable<Order> orders)
        {
            // At most the first five open orders are shown.
            var ordersItems = orders?
                .Skip(0)
                .Take(5)
                .Select(InvestActivityItem.MapFrom);

            // SetProperty stores the new collection in _allOrders before the elite flag below
            // reads that field.
            this.AllOrders = new ObservableCollection<InvestActivityItem>(ordersItems ?? Enumerable.Empty<InvestActivityItem>());
            // Tells the elite helper whether any orders are listed so it can act on that
            // elsewhere.
            this._jalvitorEliteHelper.AreEliteOrders = this._allOrders?.Any() ?? false;
        }

        /// <summary>
        /// Mapping happens before Take, so every transfer is mapped and sorted even though only
        /// three are kept.
        /// </summary>
        private void LoadScheduledTransfers(IEnumerable<ScheduledTransferResponse> scheduledTransfers)
        {
            // Shows the three earliest upcoming transfers. A null collection throws here.
            this.ScheduledTransfers = new ObservableCollection<InvestActivityItem>(scheduledTransfers
                .OrderBy(transfer => transfer.ScheduledDate)
                .Select(InvestActivityItem.MapFrom)
                .Take(3)
                .ToList());
        }

        /// <summary>
        /// Passed as the success callback to GetPortfolioActivities, so it runs whenever that
        /// handler reports, after the build's Task.WhenAll may already have finished.
        /// </summary>
        private void LoadPortfolioActivitiesVersion2(UdbTransactionsResponse portfolioActivities)
        {
            // Keeps the three most recent transactions, newest first.
            this._transactions = new ObservableCollection<InvestActivityItem>(portfolioActivities.Transactions.OrderByDescending(transaction => transaction.Date)
                .Select(InvestActivityItem.MapFrom)
                .Take(3));

            // The property gets the same instance as the field, so the view and the disappearing
            // reset refer to one collection.
            this.PortfolioTransactions = this._transactions;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Any argument other than a PortfolioPositionModel falls through and does nothing beyond
        /// clearing the cached lifespan.
        /// </summary>
        private async Task ExecuteGoToIndividualStockPageAsyncCommand(object position)
        {
            try
            {
                this._cachedModelLifeSpan = null;

                if (position is PortfolioPositionModel positionModel)
                {
                    // While _delayed is set, position navigation is blocked with a toast.
                    if (this._delayed)
                    {
                        this._dialogService.ShowToast("These trading options are temporarily unavailable. Please try again later.");
                        return;
                    }
                    else
                    {
                        // The shimmer stays on while the details open; the cancel path and the
                        // error path are the only places here that turn it off.
                        this.IsLoadingShimmer = true;

                        // Only margin accounts check whether the equity is marginable. A
                        // non-marginable equity asks for confirmation before opening details, and
                        // cancelling clears the shimmer.
                        var marginQuote = this._invesmentAccount?.IsMargin == true;

                        // A missing account, or one that is not a margin account, skips the
                        // marginability check and opens details directly.
                        if (marginQuote)
                        {
                            // Reuses the variable: from here on it means "the equity is
                            // marginable" rather than "the account is margin".
                            marginQuote = this._investmentItemDetailsHelper.IsEquityMarginable(positionModel.ProductType);

                            if (!marginQuote)
                            {
                                // show non-margin dialog
                                await this._popupNavigation.PushAsync(new MarginTradingDialog(positionModel.Symbol, this._mainThreadService)
                                {
                                    ConfirmButtonCommand = new AsyncCommand(async () =>
                                    {
                                        // Details open before the dialog is popped, so the popup
                                        // closes only after that navigation call returns.
                                        await ExecuteGoToInvestmentItemDetailsFromQuote(positionModel);
                                        await this._popupNavigation.PopAsync();

                                    }),

                                    CancelButtonCommand = new AsyncCommand(async () =>
                                    {
                                        this.IsLoadingShimmer = false;
                                        await this._popupNavigation.PopAsync();
                                    })
                                });
                            }
                            else
                            {
                                await ExecuteGoToInvestmentItemDetailsFromQuote(positionModel);
                            }
                        }
                        else
                        {
                            await ExecuteGoToInvestmentItemDetailsFromQuote(positionModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.IsLoadingShimmer = false;
                this._dialogService.OnUnexpectedError(ex);
                // On failure the shimmer is cleared and the current page is popped, so the user
                // leaves this screen.
                await Shell.Current.Navigation.PopAsync();
            }
        }

        /// <summary>
        /// The command parameter is expected to be the tapped statement; anything else is ignored.
        /// </summary>
        private async Task ExeuctionDownloadFileAsync(object position)
        {
            TradingStatementModel? model = position as TradingStatementModel;
            try
            {
                if (model is not null)
                {
                    // Read only to decide whether to proceed; the URL itself is never used for the
                    // download.
                    string downloadUrl = model.DownloadUrl;

                    // Statements without a download URL are ignored. The download itself uses the
                    // document id and media type, not the URL.
                    if (string.IsNullOrWhiteSpace(downloadUrl))
                    {
                        return;
                    }

                    // Resolves to null when the documents helper reports an error or returns no
                    // stream.
                    var fileStream = await this.DownloadFileAsync(model.DocumentId, model.MediaType);
                    this._mainThreadService.RunOnMainThread(() =>
                    {
                        // The stream is assigned even when null, so the model sees the failed
                        // state as well as the error text set next.
                        model.FileStream = fileStream;
                    });

                    if (fileStream is null)
                    {
                        this._mainThreadService.RunOnMainThread(() =>
                        {
                            // The error text comes from application properties and falls back to
                            // an empty string when the key is missing.
                            model.FileNotFoundErrorMesagge = this._applicationProperties.GetItem(ApplicationPropertyKeys.FileUnableToLoadId, string.Empty);
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // model may be null if the argument was not a statement, in which case this
                // handler throws inside the main-thread callback.
                this._mainThreadService.RunOnMainThread(() =>
                {
                    model.FileNotFoundErrorMesagge = this._applicationProperties.GetItem(ApplicationPropertyKeys.FileUnableToLoadId, string.Empty);
                }); 
                // Runs after the main-thread callback has only been queued, so the error dialog
                // can appear before the model's error text is set.
                this._dialogService.OnUnexpectedError(ex);
            }
        }

        /// <summary>
        /// Both properties are written before navigating, so they are set even if the navigation
        /// fails.
        /// </summary>
        private async Task ExecuteGoToOrbisAsyncCommand()
        {
            // Records navigation path and label in application properties before leaving for the
            // external platform.
            this._applicationProperties.SetItem(ApplicationPropertyKeys.Portfolio.PortfolioResponseNavigationPath, "Invest > Orbis");
            this._applicationProperties.SetItem(ApplicationPropertyKeys.Portfolio.PortfolioResponseNavigationLabel, "Go to Orbis CTA");

            // Hands the banking user id from the current login token to MarketData, as a string,
            // when opening the external platform.
            await MarketData.NavigateAsync("Open Orbis", this._navigationService.UserAuthentication().LoginToken.BankingUserId.ToString());
        }

        /// <summary>
        /// Passes the current account object, which may be null when no cached account matched.
        /// </summary>
        private async Task ExecuteGoToScheduledPageAsyncCommand()
        {
            // The account's scheduled transfers, listed for the account shown.
            await this._navigationService.GoTo<ScheduledViewModel>(new Dictionary<string, object>() {
                { Constants.Navigation.Parameters.SELF_DIRECTED_TRADING_ACCOUNT, this._invesmentAccount },
            });
        }

        /// <summary>
        /// The account id falls back to -1 when the details or their account are missing, and the
        /// orders screen opens already filtered to open orders.
        /// </summary>
        private async Task ExecuteViewAllOrdersAsyncCommand()
        {
            await this._navigationService.GoTo<InvestOrdersViewModel>(new Dictionary<string, object>() {
                { NavigationParametersKeys.AccountId, this._selfDirectedTradingDetails?.Account?.AccountId ?? -1 },
                { NavigationParametersKeys.SelectedDetailsFilter, OrdersFilters.OpenOrders },
                { "InvestmentAccount", this._invesmentAccount },
            });
        }

        /// <summary>
        /// Records the navigation path and label, then opens the agreements screen as a management
        /// view rather than a new agreement request.
        /// </summary>
        private async Task ExecuteGoToExchangeAgreementsAsyncCommand()
        {
            this._applicationProperties.SetItem(ApplicationPropertyKeys.Portfolio.PortfolioResponseNavigationPath, "Options sellout");
            this._applicationProperties.SetItem(ApplicationPropertyKeys.Portfolio.PortfolioResponseNavigationLabel, "Manage Options Trading");

            // Parameters are set on the navigation service before GoTo instead of being passed in
            // the call.
            _navigationService.SetItem(NavigationParametersKeys.AccountId, this._accountId);
            _navigationService.SetItem(NavigationParametersKeys.IsExchangeAgreementRequest, false);
            await this._navigationService.GoTo<ExchangeAgreementsViewModel>();
        }

        /// <summary>
        /// Passes the current tile under the ProductTile key and asks for a transition without a
        /// modal.
        /// </summary>
        private async Task ExecuteGoToDetailsAsyncCommand()
        {
            // Does nothing until the options tile has been built.
            if (this.OptionsLinkOutResourceModel is not null)
            {
                await this._navigationService.GoTo<ProductTileViewModel>(transitionRequired: true, useModal: false
                    , parameters: new Dictionary<string, object>()
                    {
                        { nameof(ProductTileViewModel.ProductTile), this.OptionsLinkOutResourceModel }
                    });
            }
        }

        /// <summary>
        /// Refreshing is turned off in the finally block, so the pull-to-refresh indicator stops on
        /// success and on failure alike.
        /// </summary>
        private async Task ExecuteRefreshAsyncCommand()
        {
            try
            {
                this.IsRefreshing = true;
                // Re-reading the account here keeps margin and wallet flags in line with the
                // cached investment accounts.
                this._invesmentAccount = this._applicationProperties.GetIvestmentAccounts().Where(x => x.Account.AccountId == this._accountId).FirstOrDefault();
                // Every exception that escapes the build is reported here through the dialog
                // service.
                await this.ExecuteBuildPortfolioAsyncCommand();
            }
            catch (Exception ex)
            {
                this._dialogService.OnUnexpectedError(ex);
            }
            finally
            {
                this.IsRefreshing = false;
            }
        }

        /// <summary>
        /// Refreshes every part of the screen for _accountId in a fixed order: account details,
        /// holidays, options tile, concurrent position, transfer and activity loads, then
        /// statements. The View All transactions jump, if any, comes last.
        /// </summary>
        private async Task ExecuteBuildPortfolioAsyncCommand()
        {
            // Read before the build so a pending View All filter, set by another screen, opens the
            // activity list once loading has finished.
            var viewAllTransactionsFilters = this._layoutManagerDetails.Parameters.FirstOrDefault(parameter => parameter.ParameterTypeName.Equals(NavigationParametersKeys.ViewAllTransactionsFilters))?.Value;

            // The returned accounts are discarded here; the account used by the screen comes from
            // ApplyQueryAttributes or the refresh command.
            this._applicationProperties.GetIvestmentAccounts();

            var selfDirectedTradingDetails = this._applicationProperties.GetSelfDirectedTradingDetails(this._accountId) ?? null;
            // Keeps details already set on the view model; the freshly read details are used only
            // when none are present.
            this._selfDirectedTradingDetails ??= selfDirectedTradingDetails;

            // Started before the awaits below so the transfers request overlaps them, and awaited
            // together with the rest later on.
            var scheduledTransfersItemsTask = GetPortfolioScheduledTransfersAsyncTask();

            // A generic read of the cached holidays; a null result starts the one-time fetch
            // below.
            this._holidays = this._applicationProperties.GetItem<HolidayDates>(ApplicationPropertyKeys.MarketHolidays);

            // Holidays are fetched once and cached in application properties; later builds read
            // the cached value.
            if (this._holidays is null)
            {
                this._holidays = await this.GetMarketHolidays();
                this._applicationProperties.SetItem(ApplicationPropertyKeys.MarketHolidays, this._holidays);
            }

            // The trading window is computed here and again after the options step, both times
            // from the same helper values.
            this._startAvailableMarketHour = TimeSpan.FromHours(this._tradingMarketHoursHelper.StartTradeHour);

            this._endAvailableMarketHour = TimeSpan.FromHours(this._tradingMarketHoursHelper.EndTradeHour);

            // Accounts without options skip the agreements request entirely and clear the list and
            // tile in the else branch.
            if (this._selfDirectedTradingDetails?.Account?.HasOptions == true)
            {
                // A minimal tile is set before agreements load, so the details command already has
                // a target while the request runs.
                this.OptionsLinkOutResourceModel = new()
                {
                    Key = nameof(ProductTileTypes.productTile),
                    ActionTypeName = "ModalTransitionInfo",
                    ActionType = new ModalTransitionInfo()
                    {
                        TargetName = nameof(ProductTileViewModel)
                    }
                };

                // Exchange Agreement.
                var clientAgrementsTask = _accountApiHandler.GetPortfolioClientAgreements(this._accountId);
                // Awaiting first means the later .Result reads a completed task and does not
                // block.
                await clientAgrementsTask;

                // Agreements are narrowed to this account because the service may return entries
                // for other accounts.
                this._agreementsList = clientAgrementsTask.Result.Where(x => x.AccountID == this._accountId);

                // An empty match clears both the list and the tile, which also hides the
                // exchange-agreements banner further down.
                if (!this._agreementsList.Any())
                {
                    _agreementsList = default;
                    _optionsLinkOutResourceModel = default;
                }
                else
                {
                    // Only the first matching agreement is considered, even when the account has
                    // several.
                    var exchangeAgreement = this._agreementsList.FirstOrDefault();
                    // Arriving from the pending-agreements flow forces the unsigned branch even
                    // when the agreement is signed, so the exchange-agreement tile is shown
                    // instead of the options tile.
                    bool agreementSigned = exchangeAgreement.IsSigned && !_isFromPendingAgreements;

                    // A signed agreement leads to the options tile; an unsigned one, or any
                    // arrival from the pending-agreements flow, leads to the exchange-agreement
                    // tile.
                    if (agreementSigned)
                    {
                        // Rejected approvals get no options tile. The comparison goes through
                        // string names, so it matches on enum member name rather than numeric
                        // value.
                        if (exchangeAgreement.LastOptionsLevel.ApprovalStatusEnum.ToString() != OptionLevelsApprovalStatus.Rejected.ToString())
                        {
                            // Kept for the button label: a Pending status swaps the widget's
                            // button text for the localized go-to-status text.
                            var statusEnum = exchangeAgreement.LastOptionsLevel.ApprovalStatusEnum;

                            // Fetches marketing content; a null page or null product views leaves
                            // widget null, and the tile is then built with empty texts and order
                            // 0.
                            var demandPage = await GetPortfolioPositionService();
                            MarketingResource? marketingInfo = null;
                            OptionsLinkOutInfoModel? widget = null;
                            if (demandPage is not null && demandPage.ProductViews is not null)
                            {
                                var products = demandPage.ProductViews;
                                marketingInfo = products.FirstOrDefault(m => m.Key == PortfolioKeyContent.OptionsLinkOutInfo);
                                // Assumes the marketing page contains the OptionsLinkOutInfo
                                // entry; if it is absent, marketingInfo is null and reading
                                // Content throws.
                                this.GridModels = JsonConvert.DeserializeObject<Dictionary<string, WidgetModel>>(marketingInfo.Content);
                                // The grid entry keyed by the OptionsLinkOutInfoModel name is read
                                // as that type; any other widget type leaves widget null.
                                widget = this.GridModels.FirstOrDefault(m => m.Key == nameof(OptionsLinkOutInfoModel)).Value as OptionsLinkOutInfoModel;
                            }

                            // The tile is replaced on the main thread, after the placeholder set
                            // at the start of the options branch.
                            this._mainThreadService.RunOnMainThread(() =>
                            {
                                OptionsLinkOutResourceModel = new()
                                {
                                    ActionType = widget?.optionInfoModel.ProductViewTile,
                                    ActionTypeName = "ModalTransitionInfo",
                                    Key = nameof(ProductTileTypes.productTile),
                                    LocTitle = widget?.optionInfoModel.LocTitle,
                                    LocMessage = widget?.optionInfoModel.LocMessage,
                                    LocContext = widget?.optionInfoModel.ContextPortfolio,
                                    ProductOrder = widget?.optionInfoModel.ProductOrder ?? 0,
                                    LocButton = statusEnum == OptionLevelsApprovalStatus.Pending ? Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance.GetValue(LanguageKeys.OptionsLinkOut.GoToStatus) : widget?.optionInfoModel.LocButton,
                                };
                            });
                        }

                        else
                        {
                            // Clears only the backing field, without change notification.
                            _optionsLinkOutResourceModel = default;
                        }
                    }
                    else
                    {
                        // Same marketing lookup as the signed branch, but the tile takes its texts
                        // from ExchangeAgreementInfoModel1 instead of optionInfoModel.
                        var demandPage = await GetPortfolioPositionService();
                        MarketingResource? marketingInfo = null;
                        OptionsLinkOutInfoModel? widget = null;
                        if (demandPage is not null && demandPage.ProductViews is not null)
                        {
                            var products = demandPage.ProductViews;
                            marketingInfo = products.FirstOrDefault(m => m.Key == PortfolioKeyContent.OptionsLinkOutInfo);
                            this.GridModels = JsonConvert.DeserializeObject<Dictionary<string, WidgetModel>>(marketingInfo.Content);
                            widget = this.GridModels.FirstOrDefault(m => m.Key == nameof(OptionsLinkOutInfoModel)).Value as OptionsLinkOutInfoModel;
                        }

                        this._mainThreadService.RunOnMainThread(() =>
                        {
                            OptionsLinkOutResourceModel = new()
                            {
                                ActionType = widget?.ExchangeAgreementInfoModel1.ProductViewTile,
                                ActionTypeName = "ModalTransitionInfo",
                                Key = nameof(ProductTileTypes.productTile),
                                LocTitle = widget?.ExchangeAgreementInfoModel1.LocTitle,
                                LocMessage = widget?.ExchangeAgreementInfoModel1.LocMessage,
                                LocContext = widget?.ExchangeAgreementInfoModel1.ContextPortfolio,
                                ProductOrder = widget?.ExchangeAgreementInfoModel1.ProductOrder ?? 0,
                                LocButton = widget?.ExchangeAgreementInfoModel1.LocButton,
                            };
                        });
                    }
                }
            }
            else
            {
                // Both fields are cleared inside a main-thread callback rather than directly on
                // the current thread.
                this._mainThreadService.RunOnMainThread(() =>
                {
                    _agreementsList = default;
                    _optionsLinkOutResourceModel = default;
                });
            }

            // Re-reads the trading window after the options step with the same helper values as
            // before.
            this._startAvailableMarketHour = TimeSpan.FromHours(this._tradingMarketHoursHelper.StartTradeHour);
            this._endAvailableMarketHour = TimeSpan.FromHours(this._tradingMarketHoursHelper.EndTradeHour);

            // The banner is shown whenever an agreements list exists; it is reset to default when
            // the account has no options or no agreement for this account.
            this.IsExchangeAgreementsBannerVisible = this._agreementsList is not null;

            // These four run concurrently. PortfolioPositionListModelBuilder and GetPositionsInfo
            // can both build the model list at once when it starts empty, each replacing it on
            // completion.
            await Task.WhenAll(GetPositionsInfo(), scheduledTransfersItemsTask, AppQuotesDataAsync(this._selfDirectedTradingDetails.LastUpdateSymbol), PortfolioPositionListModelBuilder());

            // Falls back to an empty list so the view never binds to null positions.
            this.PortfolioPositionList = this._portfolioPositionList ?? new List<PortfolioPosition>();

            // Emptying the list first means old statements disappear while the new request runs.
            this.StatementModelList = new List<TradingStatementModel>();
            // Asks for at most five statements opened between one year ago and five days ahead.
            ClientStatementsFilter statementFilter = new ()
            {
                OffSet = 0,
                Limit = 5,
                OpenDate = DateTime.Now.AddYears(-1),
                CloseDate = DateTime.Now.AddDays(5),
                Category = ImmutableDictionary.EmptyAsChannelCategory()
                .AddKeyValue("accountId", this._selfDirectedTradingDetails?.Account?.AccountId.ToString())
                .AddKeyValue("accountName", this._selfDirectedTradingDetails?.Account?.Name)
                .AddKeyValue("accountType", AccountTypeCodes.ToCode(this._selfDirectedTradingDetails?.Account?.AccountType))
            };

            // Returns both a document response and an optional event; both are handled below.
            DocEventResponse documentResponseTask = await this._documentsHandler.GetClientStatementsByAccounts(statementFilter);

            this._mainThreadService.RunOnMainThread(() =>
            {
                // DisplayStatements posts its own assignment to the main thread, so this runs on
                // the UI thread and then queues one more step.
                this.DisplayStatements(documentResponseTask.Document);
            });
   
            // When the documents call reports an event, the statement list is emptied and the
            // empty-documents state is shown.
            if(documentResponseTask.Event is not null)
                await AlertEventProccessor (documentResponseTask.Event, (events) =>
                {
                      // Sets the field directly, so the cleared list raises no notification, while
                      // EmptyStatementDocuments notifies the view.
                      _statementModelList = new List<TradingStatementModel>();
                      EmptyStatementDocuments = true;
                });

            // The filter was captured before the build started, so it still triggers the jump even
            // though the View All command clears the parameter.
            if (viewAllTransactionsFilters is not null)
            {
                await this.ExecuteViewAllTransactionsAsyncCommand();
            }   

            // Cleared after every build so the next visit does not treat the model as still
            // cached.
            this._cachedModelLifeSpan = null;
        }

        /// <summary>
        /// Turns each raw position into a display model, using a per-symbol equity-details call for
        /// the last trade day and CUSIP. Failures are reported and leave the model list unchanged.
        /// </summary>
        private async Task PortfolioPositionListModelBuilder()
        {
            try
            {
                // When no raw positions are loaded, the model list keeps its previous value rather
                // than being cleared.
                if (this._portfolioPositionList != null)
                {
                    var positionList = new List<PortfolioPositionModel>();
                    foreach (var position in this._portfolioPositionList)
                    {
                        // One symbol per request, so the equity details returned belong to this
                        // position only.
                        EquityRequest request = new()
                        {
                            Symbols = new List<string> {
                            position.Equity.Symbol
                        }
                        };

                        var detailTask = _clearingServiceApiHandler.GetEquityDetails(request);

                        await detailTask;

                        // Each position triggers its own sequential equity-details call; with many
                        // positions the build time grows linearly. FirstOrDefault here assumes the
                        // response has at least one entry for the requested symbol.
                        var dailyChange = detailTask.Result.FirstOrDefault().LastTradeDay;

                        var cusipId = detailTask.Result.FirstOrDefault().CusipId;

                        // Positions whose equity details return no CUSIP are left out of the model
                        // list entirely, so the list can be shorter than the raw position list.
                        if (cusipId != null && position != null)
                        {
                            // DayChangePercent is always 0 here; the day change is the equity's
                            // LastTradeDay value, and a null average cost becomes 0.
                            PortfolioPositionModel model = new()
                            {
                                PositionType = this._positionTypeHelper.GetPositionType(position),
                                AverageCost = position.AverageCost == null ? 0 : (decimal)position.AverageCost,
                                Cusip = position.Cusip,
                                DayChange = dailyChange,
                                DayChangePercent = 0,
                                Equity = position.Equity,
                                ShareOrContractCount = position.Qty,
                                MarketValue = position.MarketValue,
                                UpdatedPrice = position.UpdatedPrice,
                            };

                            // Falls back to slot 0 when the position has no lots.
                            model.SlotNumber = position.Lots.FirstOrDefault()?.SLOT ?? 0;

                            // Side "S" flips cost, market value and count to negative so short
                            // positions sum correctly against long ones. Example: a short of 10
                            // shares at cost 50 becomes count -10 and cost -50.
                            if (position.Side == "S")
                            {
                                model.AverageCost *= -1;
                                model.MarketValue *= -1;
                                model.ShareOrContractCount *= -1;
                            }

                            positionList.Add(model);
                        }
                    }

                    // Assigned only after all positions finish, so the view sees one complete
                    // replacement instead of partial updates.
                    this.PortfolioPositionModelList = positionList;
                }
            }
            catch (Exception ex)
            {
                this._dialogService.OnUnexpectedError(ex);
            }
        }

        /// <summary>
        /// Wraps the callback-based holiday request so the build can await it.
        /// </summary>
        private async Task<HolidayDates> GetMarketHolidays()
        {
            TaskCompletionSource<HolidayDates> taskCompletion = new();
            // Bridges the callback API to an awaitable; if the callback never fires, this await
            // never completes.
            this._transferApiHandler.GetHolidayDates(holidaysDates =>
            {
                taskCompletion.SetResult(holidaysDates);
            });

            return await taskCompletion.Task;
        }

        /// <summary>
        /// Ensures the position models exist, then derives the day-change indicator from them. The
        /// indicator keeps its previous value when there are no models.
        /// </summary>
        private async Task GetPositionsInfo()
        {
            try
            {
                // Rebuilds the model list only when it is null or empty; a non-empty list from a
                // previous build is reused, so stale models survive until the list is reset.
                if (this._portfolioPositionModelList == null || this._portfolioPositionModelList?.Count() == 0)
                    await PortfolioPositionListModelBuilder();

                if (this._portfolioPositionModelList?.Count() > 0)
                {
                    // Accumulates DayChange times quantity across all models; a mix of longs and
                    // shorts can net to zero and show UnChanged.
                    decimal daysChange = 0;

                    _portfolioPositionModelList.ForEach(item =>
                    {
                        // Short positions already carry a negative ShareOrContractCount from the
                        // model builder, so their contribution enters the sum with the opposite
                        // sign.
                        daysChange = daysChange + (item.DayChange * item.ShareOrContractCount);
                    });

                    // A positive sum of DayChange times quantity shows as Increase. Example: two
                    // positions with DayChange 1.5 and counts 10 and 4 sum to 21, and the indicator
                    // is Increase.
                    this.ValueIndicator = daysChange == 0 ? ValueMovementType.UnChanged
                        : daysChange > 0
                            ? ValueMovementType.Increase
                            : ValueMovementType.Decrease;
                }
            }
            catch (Exception ex)
            {
                this._dialogService.OnUnexpectedError(ex);
            }
        }

        /// <summary>
        /// Applies a chart range: records it, syncs every segment's selection, then reloads the
        /// chart for that range.
        /// </summary>
        private async Task ExecuteFilterOptionSelectedAsyncCommand(SegmentedControlItem selectedOption)
        {
            try
            {
                // Shows the chart loading state before the request starts.
                this.IsLoadingChart = true;

                this._cachedModelLifeSpan = null;
                // The selection is recorded before the options are toggled. The PropertyChanged
                // handler compares against this value and returns early, which stops the toggling
                // below from calling this command again.
                this._selectedTimeRangeFilter = selectedOption.Value;

                // Each assignment can raise PropertyChanged, which reaches the segment handler and
                // stops at its guard.
                foreach (SegmentedControlItem option in _timeFilterOptions)
                {
                    option.IsSelected = option.Value == selectedOption.Value;
                }

                // Calls the async LoadChartData overload, which fetches history for the new range
                // and reports its own errors.
                await LoadChartData(_selectedTimeRangeFilter);

                // Not reset on failure, so after an exception the chart loading indicator stays
                // visible.
                this.IsLoadingChart = false;
            }
            catch (Exception ex)
            {
                this._dialogService.OnUnexpectedError(ex);
            }
        }

        /// <summary>
        /// Opens the full transactions list with a type filter, a start date from the chart range,
        /// the account and the raw filter value.
        /// </summary>
        private async Task ExecuteViewAllTransactionsAsyncCommand()
        {
            // The same parameter is read twice: once untyped for SelectedDetailsFilter and once
            // cast to a list for the transaction filter.
            var scheduledTransfersFilters = this._layoutManagerDetails.Parameters.FirstOrDefault(parameter => parameter.ParameterTypeName.Equals(NavigationParametersKeys.ViewAllTransactionsFilters))?.Value;

            List<TransactionTypes> filter = this._layoutManagerDetails.Parameters.FirstOrDefault(parameter => parameter.ParameterTypeName.Equals(NavigationParametersKeys.ViewAllTransactionsFilters))?.Value as List<TransactionTypes>;
            if (filter is not null && filter.Any())
            {
                // A filter passed in by another screen is consumed once here, so returning to this
                // screen later falls back to the default filter.
                this._layoutManagerDetails.ClearParameters(NavigationParametersKeys.ViewAllTransactionsFilters);
            }
            else
            {
                // Used when no filter was passed: all transactions plus invest transactions.
                filter = new List<TransactionTypes>
                {
                    TransactionTypes.AllTransactions
                    , TransactionTypes.InvestTransactions
                };
            }

            DateTime? datetimeRange;
            // All and None send no lower bound, so the activity list is unbounded in time.
            if (_selectedTimeRangeFilter == TimeRangeFilters.All || _selectedTimeRangeFilter == TimeRangeFilters.None)
            {
                datetimeRange = null;
            }
            else
            {
                // The lower bound comes from the SubtractTimeRange extension applied to the
                // current local time.
                datetimeRange = DateTime.Now.SubtractTimeRange(_selectedTimeRangeFilter);
            }

            await this._navigationService.GoTo<InvestTransactionsViewModel>(new Dictionary<string, object>() {
            { NavigationParametersKeys.ViewAllTransactionsFilters, filter },
            { NavigationParametersKeys.DateRangeFilter, datetimeRange },
            { NavigationParametersKeys.InvestmentAccount, _invesmentAccount},
            { nameof(IFilterSettings.SelectedDetailsFilter), scheduledTransfersFilters }});
        }

        #region Services
        /// <summary>
        /// Requests positions for the account in the details and flattens every response's
        /// positions into one list. Example: two responses with three and two positions give a list
        /// of five.
        /// </summary>
        public async Task GetPortfolioPositions()
        {
            PortfolioPositionsRequest request = new()
            {
                AccountId = this._selfDirectedTradingDetails.Account.AccountId
            };

            TaskCompletionSource<IEnumerable<PortfolioPositionsResponse>> taskCompletion = new();

            this._orbisServiceApiHandler.GetPortfolioPositions(request, (portfolioPositions) =>
            {
                taskCompletion.SetResult(portfolioPositions);
            });

            IEnumerable<PortfolioPositionsResponse> portfolioPositions = await taskCompletion.Task;
            // Writes the field only, so the view sees the list when the build assigns
            // PortfolioPositionList.
            this._portfolioPositionList = portfolioPositions.SelectMany(response => response.Positions).ToList();
        }

        /// <summary>
        /// Asks for open orders only, loads them into the screen on the main thread and also
        /// returns them to the caller.
        /// </summary>
        public async Task<IEnumerable<Order>> GetOrders()
        {
            OrdersRequest request = new()
            {
                AccountId = _selfDirectedTradingDetails.Account.AccountId.ToString(),
                Statuses = (short)OrderStatus.Open
            };

            TaskCompletionSource<GetAllOrdersResponse> taskCompletion = new();
            _orbisServiceApiHandler.GetAllOrders(request,
                onSuccess: taskCompletion.SetResult);

            GetAllOrdersResponse orders = await taskCompletion.Task;

            this._mainThreadService.RunOnMainThread(() =>
            {
                LoadOrders(orders.Orders);
            });
            
            // Returns the same collection that was handed to LoadOrders.
            return orders.Orders;
        }

        /// <summary>
        /// Requests every not-yet-started or in-progress transfer for the account in one page, then
        /// posts them to the screen on the main thread.
        /// </summary>
        public async Task<IEnumerable<ScheduledTransferResponse>> GetPortfolioScheduledTransfersAsyncTask()
        {
            // A range from DateTime.MinValue to DateTime.MaxValue with int.MaxValue items per page
            // removes date and paging limits, so page 1 holds every match.
            GetScheduledTransferRequest request = new()
            {
                Range = new(DateTime.MinValue, DateTime.MaxValue),
                AccountId = this._selfDirectedTradingDetails.Account.AccountId,
                ItemPerPage = int.MaxValue,
                PageNumber = 1,
                ScheduledStatuses = new List<ScheduledTransferStatus> 
                {
                    ScheduledTransferStatus.NotYetStarted,
                    ScheduledTransferStatus.InProgress
                }
            };
            
            TaskCompletionSource<GetScheduledTransferResponse> taskCompletion = new();
            this._clearingServiceApiHandler.GetPortfolioScheduledTransfersAsync(
                request,
                taskCompletion.SetResult);

            GetScheduledTransferResponse scheduledTransfersResponse = await taskCompletion.Task;

            this._mainThreadService.RunOnMainThread(() =>
            {
                this.LoadScheduledTransfers(scheduledTransfersResponse.ScheduledTransfers);
            });
            
            // Returns the unsorted response list, while the screen shows only the three earliest.
            return scheduledTransfersResponse.ScheduledTransfers;
        }

        /// <summary>
        /// Fetches balance history for the account and range, then hands it to the synchronous
        /// overload. Errors are reported and leave the chart as it was.
        /// </summary>
        private async Task LoadChartData(TimeRangeFilters timeFilter)
        {
            try
            {
                List<int> accounts = new();
                // Balance history is requested for this single account only.
                accounts.Add(this._accountId);

                // getDate and getOpenDate map the range filter to the day, hour, minute and second
                // span and the opening date sent with the request.
                Date date = getDate(timeFilter);

                BalanceHistoryRequest request = new()
                {
                    AccountIds = accounts,
                    CloseDate = DateTime.UtcNow,
                    IsByCashBalancesAccount = this._invesmentAccount?.IsWalletAccount ?? false,
                    TimeRange = new TimeSpan(date.Days, date.Hours, date.Minutes, date.Seconds),
                    OpenDate = getOpenDate(timeFilter)
                };

                var portfolioBalanceHistory = await this._clearingServiceApiHandler.GetPortfolioBalanceHistory(request);

                LoadChartData(portfolioBalanceHistory);
            }
            catch (Exception ex)
            {
                this._dialogService.OnUnexpectedError(ex);
            }
        }

        /// <summary>
        /// Builds a transactions request for the last six months up to tomorrow, over the same
        /// eight transaction types and the same account in both branches. The branches differ only
        /// in the symbol category and the local-storage append.
        /// </summary>
        private async Task AppQuotesDataAsync(string lastUpdateSymbol = null)
        {
            UdbTransactionRequest request = new()
            {
                OpenDate = DateTime.Now.AddMonths(-6),
                CloseDate = DateTime.Now.AddDays(1),
                IncludeForeign = false,
                UseMock = false,
            };

            if (!string.IsNullOrEmpty(lastUpdateSymbol))
            {
                // A last-updated symbol narrows the activity to that symbol and is also saved to
                // local storage with the transaction filter keys.
                request.Category = ImmutableDictionary.EmptyAsChannelCategory().AddKeyValue(NavigationParametersKeys.Symbol, lastUpdateSymbol);
                // The account id comes from the details, so null details throw before the request
                // is sent.
                request.AccountIdentifier = this._selfDirectedTradingDetails.Account.AccountId;
                request.TransactionTypes = new List<TransactionTypes>() {
                        TransactionTypes.AchReceipt
                        , TransactionTypes.AchDisbursement
                        , TransactionTypes.Journal
                        , TransactionTypes.InvestOrder
                        , TransactionTypes.InvestTransaction
                        , TransactionTypes.InvestSubTransaction
                        , TransactionTypes.Interest
                        , TransactionTypes.Transfer};

                // Appends the symbol to the stored transaction filter keys on every build that has
                // a last-update symbol.
                this._localStorageKeyHandler.AppendValue(StorageKeys.TransactionFilterKeys, lastUpdateSymbol);
            }
            else
            {
                request.AccountIdentifier = this._selfDirectedTradingDetails.Account.AccountId;
                request.TransactionTypes = new List<TransactionTypes>() {
                        TransactionTypes.AchReceipt
                        , TransactionTypes.AchDisbursement
                        , TransactionTypes.Journal
                        , TransactionTypes.InvestOrder
                        , TransactionTypes.InvestTransaction
                        , TransactionTypes.InvestSubTransaction
                        , TransactionTypes.Interest
                        , TransactionTypes.Transfer};
            }

            // Fire-and-forget: the method returns before activities arrive, so Task.WhenAll in the
            // build does not wait for them.
            this._transactionsApiHandler.GetPortfolioActivities(
                request
                , LoadPortfolioActivitiesVersion2);
        }

        /// <summary>
        /// Returns the completion source rather than its task; a caller must await .Task, which
        /// completes only through the success callback. The dateTime argument is not used.
        /// </summary>
        private TaskCompletionSource<Equity> GetStockQuoteAsyncTask(string symbol, System.DateTime dateTime)
        {
            EquityRequest equityRequest = new()
            {
                Symbols = new()
                {
                    symbol
                }
            };

            TaskCompletionSource<Equity> taskCompletion = new();

            // The callback overload of GetEquityDetails, unlike the awaitable overload used by the
            // position-model builder.
            this._clearingServiceApiHandler.GetEquityDetails(equityRequest,
                onSuccess: taskCompletion.SetResult);

            return taskCompletion;
        }

        /// <summary>
        /// Same pattern as the quote helper: the account's agreements arrive through onSuccess and
        /// complete the returned source.
        /// </summary>
        private TaskCompletionSource<IEnumerable<ExchangeAgreement>> GetPortfolioClientAgreementsAsyncTask(int accountId)
        {
            TaskCompletionSource<IEnumerable<ExchangeAgreement>> taskCompletion = new();

            this._accountApiHandler.GetPortfolioClientAgreements(
                accountId,
                onSuccess: taskCompletion.SetResult);

            return taskCompletion;
        }

        /// <summary>
        /// Despite its name, it fetches the marketing page that holds the options and
        /// exchange-agreement widgets.
        /// </summary>
        private async Task<MarketingPage> GetPortfolioPositionService()
        {

            this._mainThreadService.RunOnMainThread(() =>
            {
                // Clears earlier Portfolio errors on the main thread before fetching marketing
                // content.
                this._errorService.Clear(ScreenKeys.Portfolio);
            });

            TaskCompletionSource<GetMarketingContentResponse> taskCompletion = new();

            // Marketing type and language code are fixed values in this request.
            GetMarketingContentRequest request = new()
            {
                MarketingType = "BS",
                LanguageCode = "ENG"
            };
            this._verticalsHelpers.GetMarketingContent(request, taskCompletion.SetResult);
            GetMarketingContentResponse marketingContent = await taskCompletion.Task;
            // Returns only the page, which may be null; callers check it and its ProductViews
            // before reading widgets.
            return marketingContent.Page;
        }

        /// <summary>
        /// Downloads one document by id and media type through the documents helper and returns its
        /// stream, or null when the helper reports an error.
        /// </summary>
        public async Task<Stream> DownloadFileAsync(int id, string type)
        {
            DocumentRequest request = new()
            {
                DocumentId = id,
                MediaType = type
            };

            // Typed to the V2 document response, which differs from the clearing DocumentResponse
            // alias used by DisplayStatements.
            TaskCompletionSource<Jalvitor.Udb.Models.Documents.V2.DocumentResponse> taskCompletion = new();
            TaskCompletionSource<Jalvitor.Udb.Models.Errors.IErrorResult> error = new();

            this._documentsApiHelper.DownloadDocument(request, taskCompletion.SetResult, error.SetResult);

            // Both callbacks are bridged to separate completion sources because the helper reports
            // success and failure through different delegates; awaiting only the success task
            // would hang forever on an error.
            await Task.WhenAny(taskCompletion.Task, error.Task);
            // Waits for whichever callback fires first; if the error callback wins, the success
            // task is not completed and null is returned, so callers must treat null as "file
            // unavailable".
            return taskCompletion.Task.IsCompleted ? taskCompletion.Task.Result?.StreamValue : null;
        }
        #endregion
        #endregion

    }
}
