/*
 * Backs a detail page for one equity: it takes a symbol and an optional account position from
 * query attributes, loads the equity, its orders and its price history, and exposes formatted
 * values, chart points, order items and commands for binding. ApplyQueryAttributes stores the
 * symbol and calls Initialize, which builds the collections and commands and starts
 * OnMyPositionCommand. That full reload also runs from the refresh command and from a RefreshData
 * query. The reload reads the shared _symbol, _equity, _portfolioDetails and
 * _selectedTimeRangeFilter fields, and SetProperties reads _portfolioDetails with no null check,
 * so position details must be in place before it runs. A retry timer polls the helper's
 * JalvitorEliteModel status and drives IsLoading and the error alert, while OnAppearing and
 * OnDisappearing start and stop a separate ten-second timer.
 */
using Jalvitor.Udb.Mobile.Core.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Xamarin.Forms;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Models.General;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.JalvitorClearing;
using System.Windows.Input;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using AccountModel = Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Timer = System.Timers.Timer;
using Jalvitor.Udb.Models.Trading;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class IndividualStockViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        #region Fields
        /// <summary>
        /// Symbol of the equity shown; it keys the order, equity, cache and price-data requests.
        /// </summary>
        private string _symbol;
        private string _symbolAndName;
        /// <summary>
        /// Account number from the AccountModel query value; passed as a search option when all
        /// orders are listed.
        /// </summary>
        private string _accountNumber;
        private string _dateText;
        private string _currentStockText;
        private string _stockChangeLabel;
        private bool _isRefreshing;
        private bool _emptyEquity;
        private bool _isVisibleSellButton;
        private bool _displayMyPosition;
        private bool _displayMyOrders;
        /// <summary>
        /// Copied from the loaded equity in OnMyPositionCommand; it switches the cached price
        /// lookup, the delayed flag and the average-cost formula in SetProperties.
        /// </summary>
        private bool _isMutualFund;
        private bool _isMutualFundOrETF;
        private bool _hideOptionsByAgreements;
        /// <summary>
        /// Parsed from the HasAgreementPendings query value; a value that does not parse leaves the
        /// earlier one in place.
        /// </summary>
        private bool _isFromPendingAgreements;
        private bool _isJalvitorElite;
        private bool _isMutualFundFlagOn;
        private bool _buyButtonIsEnabled;

        private double _currentMarketValue;
        private double _percentage;
        private double _dayChange;
        private decimal _marketCap;
        private decimal _averageCost;
        private string _lastestUpdateSymbol;

        /// <summary>
        /// Market-delay mode read from preferences for the stock node in Initialize; passed to
        /// every cached price request.
        /// </summary>
        private bool _delayed;
        private ObservableCollection<InvestActivityItem> _orders;
        private ObservableCollection<DataItem> _chartItems;
        /// <summary>
        /// Time range used both to mark the selected filter segment and to decide whether
        /// LoadChartData adds gain, dividend and corporate-action amounts.
        /// </summary>
        private TimeRangeFilters _selectedTimeRangeFilter;
        private ValueMovementType _valueIndicator;
        private Equity _equity;
        private PortfolioPosition _portfolioPosition;
        /// <summary>
        /// Position figures for the account; set from the AccountModel query value or by
        /// DisplayPosition, and read by SetProperties.
        /// </summary>
        private PortfolioPositionModel _portfolioDetails;
        private SelfDirectedTradingAccount _account;
        private HolidayDates _holidays;

        /// <summary>
        /// Retry timer for the live quote status; each SetupJalvitorElite call disposes the
        /// previous one before making a new one.
        /// </summary>
        private Timer _jalvitorEliteTimer;
        private TimeSpan _startAvailableMarketHour;
        private TimeSpan _endAvailableMarketHour;

        private JalvitorEliteModel _jalvitorEliteModel;
        private AlertBannerData _alertBannerData;

        private IEnumerable<ExchangeAgreement> _agreementsList;

        private readonly IErrorService _errorService;
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly INavigationService _navigationService;
        private readonly ITradingMarketHoursHelper _tradingMarketHoursHelper;
        private readonly IDateTimeConverter _dataTimeConverter;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IMainThreadService _mainThreadService;
        private readonly ICacheService _cacheService;
        private readonly IInvestmentItemDetailsHelper _investmentItemDetailsHelper;
        private readonly IPositionTypeHelper _positionTypeHelper;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly IErrorNotificationManager _errorNotificationManager;

        private readonly IResourceManager _resourceManager;
        private readonly IJalvitorEliteHelper _jalvitorEliteHelper;
        private IConfigurationApiHandler _configurationApiHandler;

        private ICommand _refreshCommand;
        private ObservableCollection<SegmentedControlItem> _timeFilterOptions;
        private ICommand _filterOptionSelectedCommand;
        private ICommand _companyDetailsCommand;
        private ICommand _buyStockCommand;
        private ICommand _sellStockCommand;
        private ICommand _statisticsCommand;
        private ICommand _myPositionCommand;
        private ICommand _viewAllOrdersCommand;
        private ICommand _goToDetailsCommand;
        private ICommand _goToExchangeAgreementsCommand;

        /// <summary>
        /// Orders fetched for the symbol in OnMyPositionCommand and turned into Orders by
        /// LoadOrders.
        /// </summary>
        private List<Order> _listOrder;
        #endregion //Fields

        #region Properties
        public bool HideOptionsByAgreements
        {
            set => this.SetProperty(ref this._hideOptionsByAgreements, value);
        }

        public string LastestUpdateSymbol
        {
            get => this._lastestUpdateSymbol;
            set => this.SetProperty(ref this._lastestUpdateSymbol, value);
        }

        public AlertBannerData AlertBannerData
        {
            get => this._alertBannerData;
            set => this.SetProperty(ref this._alertBannerData, value);
        }
        public string DateText
        {
            get => this._dateText;
            set => this.SetProperty(ref this._dateText, value);
        }

        public string CurrentStockText
        {
            get => this._currentStockText;
            set => this.SetProperty(ref this._currentStockText, value);
        }

        public string StockChangeLabel
        {
            get => this._stockChangeLabel;
            set => this.SetProperty(ref this._stockChangeLabel, value);
        }

        public JalvitorEliteModel JalvitorEliteModel
        {
            get => this._jalvitorEliteModel;
            set => this.SetProperty(ref this._jalvitorEliteModel, value);
        }

        public bool IsMutualFund
        {
            get => this._isMutualFund;
            set => this.SetProperty(ref this._isMutualFund, value);
        }

        public SelfDirectedTradingAccount Account
        {
            get => this._account;
            set => this.SetProperty(ref this._account, value);
        }

        public ObservableCollection<DataItem> ChartItems
        {
            get => this._chartItems;
            set => this.SetProperty(ref this._chartItems, value);
        }

        public List<Order> ListOrder
        {
            get => this._listOrder;
            set => this.SetProperty(ref this._listOrder, value);
        }

        /// <summary>
        /// Set true at the start of OnMyPositionCommand and false once the reload finishes.
        /// </summary>
        public bool IsRefreshing
        {
            get => this._isRefreshing;
            set => this.SetProperty(ref this._isRefreshing, value);
        }

        public TimeRangeFilters SelectedTimeRangeFilter
        {
            set => this.SetProperty(ref this._selectedTimeRangeFilter, value);
        }

        public double CurrentMarketValue
        {
            get => this._currentMarketValue;
            set => this.SetProperty(ref this._currentMarketValue, value);
        }

        public ValueMovementType ValueIndicator
        {
            get => this._valueIndicator;
            set => this.SetProperty(ref this._valueIndicator, value);
        }

        public double DayChange
        {
            get => this._dayChange;
            set => this.SetProperty(ref this._dayChange, value);
        }

        public double Percentage
        {
            get => this._percentage;
            set => this.SetProperty(ref this._percentage, value);
        }

        public Equity Equity
        {
            get => this._equity;
            set => this.SetProperty(ref this._equity, value);
        }

        /// <summary>
        /// True when the equity price is zero or negative, set after the final price is chosen in
        /// OnMyPositionCommand.
        /// </summary>
        public bool EmptyEquity
        {
            set => this.SetProperty(ref this._emptyEquity, value);
        }

        public string Symbol
        {
            get => this._symbol;
            set => this.SetProperty(ref this._symbol, value);
        }

        public string SymbolAndName
        {
            get => this._symbolAndName;
            set => this.SetProperty(ref this._symbolAndName, value);
        }

        public PortfolioPosition PortfolioPosition
        {
            get => this._portfolioPosition;
            set => this.SetProperty(ref this._portfolioPosition, value);
        }

        public decimal MarketCap
        {
            get => this._marketCap;
            set => this.SetProperty(ref this._marketCap, value);
        }

        public PortfolioPositionModel PortfolioDetails
        {
            set => this.SetProperty(ref this._portfolioDetails, value);
        }

        /// <summary>
        /// Set by SetProperties to true only for a positive price.
        /// </summary>
        public bool IsVisibleSellButton
        {
            set => this.SetProperty(ref this._isVisibleSellButton, value);
        }

        public bool DisplayMyPosition
        {
            set => this.SetProperty(ref this._displayMyPosition, value);
        }

        /// <summary>
        /// True when LoadOrders produced at least one order item.
        /// </summary>
        public bool DisplayMyOrders
        {
            set => this.SetProperty(ref this._displayMyOrders, value);
        }

        public ObservableCollection<InvestActivityItem> Orders
        {
            get => this._orders;
            set => this.SetProperty(ref this._orders, value);
        }

        public bool IsJalvitorElite
        {
            get => this._isJalvitorElite;
            set => this.SetProperty(ref this._isJalvitorElite, value);
        }

        public bool IsMutualFundOrETF
        {
            set => this.SetProperty(ref this._isMutualFundOrETF, value);
        }

        /// <summary>
        /// True when IsPublicTradingActive returns any item.
        /// </summary>
        public bool IsMutualFundFlagOn
        {
            set => this.SetProperty(ref this._isMutualFundFlagOn, value);
        }

        public bool BuyButtonIsEnabled
        {
            set => this.SetProperty(ref this._buyButtonIsEnabled, value);
        }

        public decimal AverageCost
        {
            get => this._averageCost;
            set => this.SetProperty(ref this._averageCost, value);
        }

        public ICommand RefreshCommand
        {
            get => this._refreshCommand;
            set => this.SetProperty(ref this._refreshCommand, value);
        }

        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            get => this._timeFilterOptions;
            set => this.SetProperty(ref this._timeFilterOptions, value);
        }

        public ICommand FilterOptionSelectedCommand
        {
            get => this._filterOptionSelectedCommand;
            set => this.SetProperty(ref this._filterOptionSelectedCommand, value);
        }

        public ICommand CompanyDetailsCommand
        {
            get => this._companyDetailsCommand;
            set => this.SetProperty(ref this._companyDetailsCommand, value);
        }

        public ICommand BuyStockCommand
        {
            get => this._buyStockCommand;
            set => this.SetProperty(ref this._buyStockCommand, value);
        }

        public ICommand SellStockCommand
        {
            get => this._sellStockCommand;
            set => this.SetProperty(ref this._sellStockCommand, value);
        }

        public ICommand StatisticsCommand
        {
            get => this._statisticsCommand;
            set => this.SetProperty(ref this._statisticsCommand, value);
        }

        public ICommand MyPositionCommand
        {
            get => this._myPositionCommand;
            set => this.SetProperty(ref this._myPositionCommand, value);
        }

        public ICommand ViewAllOrdersCommand
        {
            get => this._viewAllOrdersCommand;
            set => this.SetProperty(ref this._viewAllOrdersCommand, value);
        }

        public ICommand OnGoToDetailsCommand
        {
            get => this._goToDetailsCommand;
            set => this.SetProperty(ref this._goToDetailsCommand, value);
        }

        public ICommand OnGoToExchangeAgreementsCommand
        {
            get => this._goToExchangeAgreementsCommand;
            set => this.SetProperty(ref this._goToExchangeAgreementsCommand, value);
        }

        /// <summary>
        /// Exposes the injected layout details to satisfy ILayoutManagerDetailsSupport.
        /// </summary>
        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;


        /// <summary>
        /// Resource for the buy/sell panel node, loaded in Initialize.
        /// </summary>
        public ProductTileResourceModel OptionsLinkOutResourceModel { get; private set; }
        #endregion //Properties

        #region Constructor
        /// <summary>
        /// Stores each dependency, throwing ArgumentNullException for any null one except
        /// nightlyMaintenanceService.
        /// </summary>
        public IndividualStockViewModel(IErrorService errorService,
                                        INavigationService navigationService,
                                        ILayoutManagerDetails layoutManagerDetails,
                                        IOrbisServiceApiHandler orbisServiceApiHandler,
                                        ITradingMarketHoursHelper tradingMarketHoursHelper,
                                        IDateTimeConverter dateTimeConverter,
                                        ITransferApiHandler transferApiHandler,
                                        IMainThreadService mainThreadService,
                                        ICacheService cacheService,
                                        IInvestmentItemDetailsHelper investmentItemDetailsHelper,
                                        INightlyMaintenanceService nightlyMaintenanceService,
                                        IResourceManager resourceManager,
                                        IJalvitorEliteHelper jalvitorEliteHelper,
                                        IPositionTypeHelper positionTypeHelper,
                                        IAccountApiHandler accountApiHandler,
                                        IPreferencesService preferencesService,
                                        IConfigurationApiHandler configurationApiHandler,
                                        IErrorNotificationManager errorNotificationManager)
        {
            this._errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
            this._orbisServiceApiHandler = orbisServiceApiHandler ?? throw new ArgumentNullException(nameof(orbisServiceApiHandler));
            this._layoutManagerDetails = layoutManagerDetails ?? throw new ArgumentNullException(nameof(layoutManagerDetails));
            this._navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            this._tradingMarketHoursHelper = tradingMarketHoursHelper ?? throw new ArgumentNullException(nameof(tradingMarketHoursHelper));
            this._dataTimeConverter = dateTimeConverter ?? throw new ArgumentNullException(nameof(dateTimeConverter));
            this._transferApiHandler = transferApiHandler ?? throw new ArgumentNullException(nameof(transferApiHandler));
            this._mainThreadService = mainThreadService ?? throw new ArgumentNullException(nameof(mainThreadService));
            this._cacheService = cacheService ?? throw new ArgumentNullException(nameof(cacheService));
            this._investmentItemDetailsHelper = investmentItemDetailsHelper ?? throw new ArgumentNullException(nameof(investmentItemDetailsHelper));
            this._resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
            this._jalvitorEliteHelper = jalvitorEliteHelper ?? throw new ArgumentNullException(nameof(jalvitorEliteHelper));
            this._positionTypeHelper = positionTypeHelper ?? throw new ArgumentNullException(nameof(positionTypeHelper));
            this._accountApiHandler = accountApiHandler ?? throw new ArgumentNullException(nameof(accountApiHandler));
            this._preferencesService = preferencesService ?? throw new ArgumentNullException(nameof(preferencesService));
            this._configurationApiHandler = configurationApiHandler ?? throw new ArgumentNullException(nameof(configurationApiHandler));
            this._errorNotificationManager = errorNotificationManager ?? throw new ArgumentNullException(nameof(errorNotificationManager));

            // The maintenance service is not kept; it only receives OnAppearing as a refresh
            // callback, so a maintenance refresh rebuilds the filter segments and starts a new
            // ten-second timer.
            nightlyMaintenanceService.RegisterForRefresh(() => this.OnAppearing());
        }
        #endregion //Constructor

        #region Public methods
        /// <summary>
        /// Prepares state for a new symbol; ApplyQueryAttributes calls it after setting Symbol, and
        /// OnAppearing relies on the filter collection and filter command it creates.
        /// </summary>
        public sealed override void Initialize()
        {
            this.TimeFilterOptions = new ObservableCollection<SegmentedControlItem>();
            this.ChartItems = new ObservableCollection<DataItem>();
            // Writes the backing field directly, so no change notification is raised for the
            // neutral starting value.
            this._valueIndicator = ValueMovementType.NotChanged;
            this._delayed = this._preferencesService.GetMarketDelayMode(AppSettings.NodeLabelStock);
            // Header text comes from the exchange order key, falling back to the invest header
            // key.
            var headerTextHandler = this._resourceManager.GetValueOrDefault(AppResourceKeys.ExchangeOrderHeaderKey, AppResourceKeys.InvestHeaderKey);
            this.Header = new Header { Label = headerTextHandler };
            // Commands must exist before CreateTimeFilterOptions attaches the filter command to
            // each segment.
            this.InitializeCommands();
            this.OptionsLinkOutResourceModel = this._resourceManager.GetResourceByNode(ResourceLabelKeys.BUY_SELL_PANEL);
            // Starts the full reload; that method is async void, so Initialize returns before any
            // data arrives.
            this.OnMyPositionCommand();
        }
        /// <summary>
        /// Called when the page shows: it rebuilds the three time filters and starts a timer that
        /// fires every 10,000 ms, that is ten seconds.
        /// </summary>
        public sealed override void OnAppearing()
        {
            this.UnsubscribeEvents();

            this.IsSegmentedControlAdjustedToScreenWidthRequest = true;

            this.CreateTimeFilterOptions();

            // A new timer is created on each appearance; System.Timers.Timer raises Elapsed on a
            // thread-pool thread, and AutoReset defaults to true, so it keeps firing until
            // stopped.
            _timer = new Timer(10000);
            _timer.Elapsed += this.OnTimerElapsed;
            _timer.Start();
        }

        public sealed override void OnDisappearing()
        {
            // Guarded because OnDisappearing can run when no timer exists; the handler is detached
            // before the reference is dropped so the old timer no longer calls OnTimerElapsed.
            if (this._timer != null)
            {
                _timer.Stop();
                _timer.Elapsed -= this.OnTimerElapsed;
                _timer = null;
            }

            this.UnsubscribeEvents();
        }

        /// <summary>
        /// Builds every command; values such as _accountNumber, _symbol and _equity are read when a
        /// command executes, not when it is created.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            this._goToDetailsCommand = new Command(this._investmentItemDetailsHelper.GoToDetailsPageByInstrumentType);
            this._goToExchangeAgreementsCommand = new Command(this._investmentItemDetailsHelper.GoToExchangeAgreements);
            // Opens the activities page for this account and symbol, passing both as search
            // options.
            this._viewAllOrdersCommand = new Command(() => this._navigationService.DisplayModalAsync(PageKeys.InvestActivitiesPage, searchOptions: new Dictionary<string, string> { { NavigationKeys.AccountNumber, this._accountNumber }, { NavigationKeys.Symbol, this._symbol } }));
            this._myPositionCommand = new Command(this.OnMyPositionCommand);
            this._statisticsCommand = new Command(this.OnStatisticsCommand);
            // Buy and sell use their own command types, built from the same navigation, resource,
            // account and preference services.
            this._buyStockCommand = new BuyCommand(this._navigationService, this._resourceManager, _accountApiHandler, this._preferencesService);
            this._sellStockCommand = new SellCommand(this._navigationService, this._resourceManager, _accountApiHandler, this._preferencesService);
            // Reads _equity.Symbol at execution time, so it needs the equity from
            // OnMyPositionCommand to be loaded.
            this._companyDetailsCommand = new Command(async () => await this._navigationService.DisplayModalAsync(PageKeys.CompanyDetailsPage, NavigationKeys.Symbol, this._equity.Symbol));
            // Replaces the collection Initialize created just before; CreateTimeFilterOptions
            // later fills this instance.
            this.TimeFilterOptions = new ObservableCollection<SegmentedControlItem>();
            // Pull-to-refresh runs the same full reload as Initialize.
            this._refreshCommand = new Command(this.OnMyPositionCommand);
            this._filterOptionSelectedCommand = new RelayCommand<SelectionChangedModel>(async o => await OnSelectedTimeFilter(o));
            // One descriptor per movement type pairs a chart color with a color key and a label
            // key; SetProperties passes this map to GetAbsoluteValueIndicator to style the day
            // change.
            _localValueIndicatorDescriptors.Add(ValueMovementType.NotChanged, CreateValueIndicatorDescriptor(Colors.GrayChart, AppColorKeys.JalvitorNeutralIndicatorColor, AppStringKeys.JalvitorNeutralIndicatorLabel));
            _localValueIndicatorDescriptors.Add(ValueMovementType.Increased, CreateValueIndicatorDescriptor(Colors.GreenChart, AppColorKeys.JalvitorIncreasedIndicatorColor, AppStringKeys.JalvitorIncreasedIndicatorLabel));
            _localValueIndicatorDescriptors.Add(ValueMovementType.Decreased, CreateValueIndicatorDescriptor(Colors.RedChart, AppColorKeys.JalvitorDecreasedIndicatorColor, AppStringKeys.JalvitorDecreasedIndicatorLabel));
        }
        #endregion //Public methods

        #region Private methods

        /// <summary>
        /// Starts polling the live quote status. It hides the error alert, copies the helper's
        /// model and keeps the loading flag on. It then replaces the retry timer with one whose
        /// interval is RetrySendInSeconds in milliseconds, e.g. 30 seconds gives 30,000 ms.
        /// OnMyPositionCommand calls it on every reload, and JalvitorEliteInformationUpdate calls
        /// it again while the status is NotCheckedYet.
        /// </summary>
        private void SetupJalvitorElite()
        {
            this.ShowJalvitorEliteErrorAlert(false);
            this.JalvitorEliteModel = this._jalvitorEliteHelper.JalvitorEliteModel;

            if (!IsLoading) IsLoading = true;

            //Re-schedule "Live Quote" errors
            this._jalvitorEliteTimer?.Dispose();
            // Reads RetrySendInSeconds from the model just copied, so the helper's model must be
            // set before this runs.
            this._jalvitorEliteTimer = new Timer(TimeSpan.FromSeconds(this._jalvitorEliteModel.RetrySendInSeconds).TotalMilliseconds);
            // Each tick runs on a thread-pool thread and calls JalvitorEliteInformationUpdate.
            this._jalvitorEliteTimer.Elapsed += (sender, _) => JalvitorEliteInformationUpdate();
            this._jalvitorEliteTimer.Enabled = true;
            this._jalvitorEliteTimer.Start();
        }

        /// <summary>
        /// Handles one retry tick: it stops the timer first so ticks do not overlap, re-reads the
        /// helper's model, and then sets the loading flag, alert and timer by status.
        /// </summary>
        private void JalvitorEliteInformationUpdate()
        {
            this._jalvitorEliteTimer?.Stop();
            this.JalvitorEliteModel = this._jalvitorEliteHelper.JalvitorEliteModel;

            // A missing model, or one that cannot report status, ends polling: loading is cleared
            // and the timer stays stopped.
            if (this._jalvitorEliteModel == null || this._jalvitorEliteModel.CanRetrieveStatus == false)
            {
                if (IsLoading)
                    IsLoading = false;
                return;
            }

            switch (this._jalvitorEliteModel.Status)
            {
                // Not checked yet: SetupJalvitorElite builds a fresh timer, and the cycle repeats
                // after another interval.
                case JalvitorEliteRequestStatus.NotCheckedYet:
                    this.SetupJalvitorElite();
                    break;
                // Processing only keeps the loading flag on.
                case JalvitorEliteRequestStatus.Processing:
                    if (!IsLoading) IsLoading = true;
                    break;
                // Finished clears loading and the alert, tells the helper it is no longer
                // consulting, and releases the timer.
                case JalvitorEliteRequestStatus.Finished:
                    if (IsLoading) IsLoading = false;
                    this.ShowJalvitorEliteErrorAlert(false);
                    this._jalvitorEliteHelper.IsConsultingJalvitorElite = false;
                    this._jalvitorEliteTimer?.Dispose();
                    break;
                // Timeout and unknown error share one branch; it acts only while loading is still
                // on, so the error is shown once and a later tick with loading already off changes
                // nothing.
                case JalvitorEliteRequestStatus.TimeOut:
                case JalvitorEliteRequestStatus.UnknownError:
                    if (IsLoading)
                    {
                        IsLoading = false;
                        ShowJalvitorEliteError();
                        this._jalvitorEliteHelper.IsConsultingJalvitorElite = false;
                        this._jalvitorEliteTimer?.Dispose();
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the time filter segments in a fixed order: Today, TenDays, ThirtyDays. Each
        /// label is the enum value as text, so a segment is marked selected when its text equals
        /// _selectedTimeRangeFilter as text; with TenDays selected, only the middle segment is
        /// marked.
        /// </summary>
        private void CreateTimeFilterOptions()
        {
            var options = new List<SegmentedControlItem>
            {
                new SegmentedControlItem(Convert.ToString(TimeRangeFilters.Today)),
                new SegmentedControlItem(Convert.ToString(TimeRangeFilters.TenDays)),
                new SegmentedControlItem(Convert.ToString(TimeRangeFilters.ThirtyDays))
            };

            // Clears the existing collection rather than replacing it, so it needs the collection
            // that Initialize or InitializeCommands created.
            this._timeFilterOptions.Clear();
            options.Iter(option =>
            {
                if (option.Text == Convert.ToString(this._selectedTimeRangeFilter))
                {
                    option.IsSelected = true;
                }
                // Every segment shares the filter command; the parameter carries the segment text
                // so the handler can tell which one was tapped.
                option.Command = this._filterOptionSelectedCommand;
                option.CommandParameter = new SelectionChangedModel { Text = option.Text };
                this._timeFilterOptions.Add(option);
            });
        }

        /// <summary>
        /// Sets the change label, the movement indicator and the chart points from the price
        /// history. The change is the last market value minus the first; for Today it also adds the
        /// last entry's gain or loss, dividend amounts and corporate-action gain or loss. Example:
        /// first 1,000 and last 1,050 give 50; for Today, with gain 5, dividends 2 and 1, and
        /// corporate actions 0, the total is 58.
        /// </summary>
        private void LoadChartData(IEnumerable<EquityHistory> equityHistory)
        {
            double value;
            // A null or empty history gives a change of 0 and an empty chart.
            if (equityHistory != null && equityHistory.Any())
            {
                value = equityHistory.Last().MarketValue - equityHistory.First().MarketValue;
                if (this._selectedTimeRangeFilter == TimeRangeFilters.Today)
                {
                    value += equityHistory.Last().GainLoss;
                    value += equityHistory.Last().DividendInformation.Sum(x => x.Amount);
                    value += equityHistory.Last().CorporateActionsInformation.Sum(x => x.GainLossAmount);
                }
            }
            else value = 0;

            // The change is compared against 0 to pick the label text and the movement type.
            var (PerformanceInformationLabel, changeColor) = this.GetPerformanceInformationLabel(value, 0);
            this.StockChangeLabel = PerformanceInformationLabel;
            this.ValueIndicator = changeColor;
            // Each history entry becomes one chart point, with its date as the timestamp and its
            // market value cast to decimal.
            this.ChartItems = new ObservableCollection<DataItem>((equityHistory ?? Enumerable.Empty<EquityHistory>()).Select(x => new DataItem { Timestamp = x.AsOfDate, Value = (decimal)x.MarketValue }));
        }

        /// <summary>
        /// Builds order list items from the options GetOrderOptions returns. Text is composed per
        /// order: an order for 10 units of ABC gives the name "10 Shares" and the details "ABC
        /// stock", and the order type and side sit on two lines.
        /// </summary>
        private void LoadOrders(IEnumerable<Order> orders)
        {
            var orderOptions = GetOrderOptions(orders);

            this.Orders = new ObservableCollection<InvestActivityItem>(orderOptions
                .Select(o =>
                {
                    return new InvestActivityItem
                    {
                        OrderNumber = o.Id,
                        OrderType = $"{o.OrderType}\n{o.Side}",
                        Name = $"{o.Quantity} Shares",
                        Details = $"{o.Symbol} stock",
                        Status = o.OrderStatus,
                        AccountInformation = new AccountInformation
                        {
                            AccountNumber = o.Id
                        },
                        OrderInformation = new OrderInformation
                        {
                            OrderId = o.Id
                        }
                    };
                }));

        }

        /// <summary>
        /// Full reload of the page for _symbol. It fetches the orders and the equity, sets the
        /// mutual-fund flags, may swap in a cached price and starts live quote polling. It then
        /// fills the displayed values and loads the history for the selected range into the chart
        /// and the orders into the list. It is async void, so Initialize, the refresh command and
        /// the RefreshData query cannot await it.
        /// </summary>
        private async void OnMyPositionCommand()
        {
            this.IsRefreshing = true;
            this.IsLoading = true;

            // Orders are awaited before the equity is requested, so the two requests run one after
            // the other.
            this._listOrder = await this._orbisServiceApiHandler.GetOrdersForEquity(this._symbol);
            this.Equity = await this._orbisServiceApiHandler.GetEquityAsync(this._symbol);
            var feature = await this.IsPublicTradingActive();
            this.IsMutualFundFlagOn = feature.Any();
            this.IsMutualFund = this._equity.IsMutualFund;

            // A cached price replaces the fetched equity only when the equity is not data-feed
            // sourced and the cache holds the symbol; a null cache result keeps the fetched
            // equity.
            if (!this._equity.IsDataFeedSource && this._cacheService.IsAvailable(this._symbol))
            {
                var updatedEquity = await this._cacheService.GetCompanyPrice(this._equity.Symbol, this._delayed, this._isMutualFund);
                if (updatedEquity is not null)
                {
                    this.Equity = updatedEquity;
                    // Mutual funds are never marked delayed, whatever the delay preference.
                    this.IsDelayed = !this._isMutualFund && this._delayed;
                    // Device.StartTimer calls the returned callback after 15 minutes and repeats
                    // while it returns true.
                    Device.StartTimer(TimeSpan.FromMinutes(15), this._cacheService.UpdateTileDebounced(this._symbol, this._delayed, this._isMutualFund));
                }
            }

            // Polling starts here, so retry ticks can still change IsLoading after this method
            // sets it to false.
            this.SetupJalvitorElite();
            // Runs after the cached swap so the text, market cap and sell button reflect the final
            // price.
            this.SetProperties(this._equity);
            this.EmptyEquity = this._equity.Price <= 0;

            // The request date depends on the selected time range.
            var equityHistoryResult = await this.GetEquityHistory(GetRequestDateBySelectedFilter());

            this.LoadChartData(equityHistoryResult);
            this.LoadOrders(_listOrder);

            this.DisplayMyPosition = true;

            // LoadOrders has just reassigned Orders, so this reflects the current symbol.
            this.DisplayMyOrders = this._orders.Any();

            this.IsRefreshing = false;
            this.IsLoading = false;
            this.FetchBankingInformation();
        }

        /// <summary>
        /// Copies equity and position figures into bound properties. Mutual funds show the price in
        /// percent format with three decimals plus "NAV"; P3 multiplies by 100, so 0.12345 shows as
        /// about 12.345%. They also divide market cap by 100. Other equities show the price as
        /// currency in DesiredCurrencyCultureInfo.
        /// </summary>
        private void SetProperties(Equity equity)
        {
            this.Symbol = equity.Symbol;
            this.SymbolAndName = $"{equity.Symbol} {equity.Name}";
            this.CurrentStockText = equity.IsMutualFund ? $"{equity.Price:P3} NAV" : equity.Price.ToString("C", DesiredCurrencyCultureInfo);
            this.MarketCap = equity.IsMutualFund ? equity.MarketCap / 100 : equity.MarketCap;
            this.CurrentMarketValue = (double)this._portfolioDetails.CurrentMarketValue;
            // Mutual funds take average cost as total cost over shares owned, e.g. 500 over 40
            // gives 12.5; others use the reported average cost. Decimal division throws
            // DivideByZeroException when SharesOwned is 0.
            this.AverageCost = this._isMutualFund ? this._portfolioDetails.TotalCost / this._portfolioDetails.SharesOwned : this._portfolioDetails.AverageCost;

            // Only the indicator's Value is used, for DayChange.
            var changes = this._portfolioDetails.Change.GetAbsoluteValueIndicator(_localValueIndicatorDescriptors);

            this.DayChange = changes.Value;
            this.Percentage = (double)this._portfolioDetails.PercentageChange;
            this.DateText = $"{this._dataTimeConverter.GetStringDateFormat(equity.AsOfDate)}";
            // An ETF is matched by the exact instrument type string "ETF".
            this.IsMutualFundOrETF = this._isMutualFund || equity.InstrumentType == "ETF";
            this.IsVisibleSellButton = equity != null && equity.Price > 0;
        }

        /// <summary>
        /// Opens price data for the symbol: it awaits navigation to the price data page, then shows
        /// the modal on a background task with the Today quotes endpoint and the navigation result.
        /// IsLoading is cleared as soon as that task is started, not when the modal appears.
        /// </summary>
        public async void OnStatisticsCommand()
        {
            IsLoading = true;
            // Example: symbol ABC gives quotes?symbol=ABC&range=Today.
            string priceDataEndPoint = $"quotes?symbol={this._symbol}&range=Today";
            var responseModel = await this._navigationService
                .NavigateToPageAsync(MagicSpaceNavigationRelativePath.PriceDataPage, userNavigation: true);

            // The task is discarded, so failures in the modal call are not observed here.
            _ = Task.Run(async () => await this._navigationService.DisplayModalAsync(
                PageKeys.PriceDataPage,
                NavigationKeys.ApiModel,
                new PriceDataModel { Endpoint = priceDataEndPoint, ResponseModel = responseModel, }));
            IsLoading = false;
        }
        /// <summary>
        /// Navigation entry point. Nothing happens unless the Equity key is present; then Symbol is
        /// set, and Initialize starts a reload before the account and agreement values below are
        /// read.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The out variable is a local that shadows the field of the same name; the Symbol
            // setter is what writes the field.
            if (query.TryGetValue(NavigationKeys.Equity, out var _symbol))
            {
                this.Symbol = _symbol;
                this.Initialize();

                if (query.TryGetValue(NavigationKeys.AccountModel, out var parametersFromObject))
                {
                    // The account arrives as JSON and is read with Newtonsoft.Json; its number and
                    // position feed the orders link and SetProperties.
                    AccountModel account = Newtonsoft.Json.JsonConvert.DeserializeObject<AccountModel>(parametersFromObject.ToString());
                    this._accountNumber = account.AccountNumber;
                    this._portfolioDetails = account.Position;
                }
                else if (query.TryGetValue(NavigationKeys.RefreshData, out var refreshData))
                {
                    // Only the presence of RefreshData matters and its value is ignored. This
                    // second reload is queued on the main thread and applies only when no
                    // AccountModel is given.
                    this._mainThreadService.RunOnMainThread(() => OnMyPositionCommand());
                }

                // Accepts only text that bool.TryParse reads, such as "true" or "False" in any
                // letter case; other text keeps the previous value.
                if (query.TryGetValue(NavigationKeys.HasAgreementPendings, out var isFromPendingAgreementsString)
                    && bool.TryParse(isFromPendingAgreementsString, out var isFromPendingAgreements))
                {
                    this._isFromPendingAgreements = isFromPendingAgreements;
                }
            }
        }

        /// <summary>
        /// Builds Account from the trading details and sets PortfolioDetails from its position,
        /// returning early when the details or their account model are null. AccountType must parse
        /// as a SelfDirectedTradingAccountType, or Enum.Parse throws; the parsed value is rewritten
        /// as the enum's own name.
        /// </summary>
        public void DisplayPosition(SelfDirectedTradingDetails selfDirectedTradingDetails)
        {
            if (selfDirectedTradingDetails is null || selfDirectedTradingDetails.FinancialInformation.AccountModel is null) return;
            Account = new SelfDirectedTradingAccount()
            {
                AccountNumber = selfDirectedTradingDetails.AccountData.Info.AccountNumber,
                AccountType = Enum.Parse<SelfDirectedTradingAccountType>(selfDirectedTradingDetails.DisclosureInformation.AccountType).ToString(),
                Position = new PortfolioPositionModel()
                {
                    Change = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.Change,
                    PercentageChange = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.PercentageChange,
                    AverageCost = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.AverageCost,
                    CurrentMarketValue = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.CurrentMarketValue,
                    CurrentStockPrice = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.CurrentStockPrice,
                    FraccionalShares = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.FraccionalShares,
                    SharesOwned = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.SharesOwned,
                    UnitCost = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.UnitCost,
                    CostBasis = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.CostBasis,
                    TotalCost = (decimal)selfDirectedTradingDetails.FinancialInformation.AccountModel.Position.TotalCost
                }
            };
            // Set through the property so change notification is raised.
            PortfolioDetails = this._account.Position;
        }

        /// <summary>
        /// Chooses the footer. Equities flagged IsFromMagicSpace get the informational label from
        /// resources. Others get a last-price footer with the quote time in local time and the
        /// equity source, falling back to the default source of a new PayloadReference when Source
        /// is null.
        /// </summary>
        private void InitializateFooter()
        {
            if (this._equity.IsFromMagicSpace)
            {
                this.FooterMessageProperty = _resourceManager.GetByNodeName(ResourceLabelKeys.INFORMATIONAL_FOOTER_LABEL);
                this.FooterType = FooterMessageType.FromMagicSpace;
            }
            else
            {
                var payloadReference = new PayloadReference();
                this.FooterMessageProperty = new FooterMessage
                {
                    AsOf = this._equity.AsOfDate.ToLocalTime(),
                    Source = this._equity.Source == null ? $"{payloadReference.EquityPriceSource}" : $"{this._equity.Source}"
                };
                this.FooterType = FooterMessageType.LastPrice;
            }
        }

        /// <summary>
        /// When the helper finds the quote time fresh, logs a buy/sell click event, creates a
        /// new-order transaction for the symbol and replaces the helper's model with a pending one;
        /// a stale quote leaves everything unchanged.
        /// </summary>
        public void IsJalvitorEliteValidate()
        {
            if (this._jalvitorEliteHelper.CheckJalvitorEliteFreshness(this._equity.AsOfDate))
            {
                LogTypes.AddSessionDataTracker(new PrisatixRequest
                {
                    Label = AnalyticsLabels.LABEL_BUY_SELL_CLICK,
                    Event = new PrisatixEventModel
                    {
                        TitleReference = AnalyticsLabels.ACTION_SELECT
                    }
                });
                var jalvitorEliteTransactionModel = this._jalvitorEliteHelper.CreateJalvitorEliteTransaction(this._symbol, JalvitorTransactionType.NewOrder);
                
                // The new model starts as pending with a 30 second retry interval.
                // SetupJalvitorElite later uses this interval for its timer.
                this._jalvitorEliteHelper.JalvitorEliteModel = new JalvitorEliteModel
                {
                    IsCanceled = false,
                    IsSkipped = false,
                    IsPending = true,
                    RetrySendInSeconds = 30,
                    TransactionId = jalvitorEliteTransactionModel.TransactionId
                };
            }
        }

        #endregion //Private methods
    }
}
