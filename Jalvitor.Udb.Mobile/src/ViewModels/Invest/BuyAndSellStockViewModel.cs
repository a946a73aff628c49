/*
 * Drives a buy-or-sell stock order form. On appearing it seeds its fields from saved order values
 * or defaults. It then reacts to typed share counts, limit prices and sheet picks, rebuilding the
 * fee estimate and calling UpdatePageState after each change. Sheet picks go through
 * ApplyQueryAttributes to OpenItemSheetAsync, which points the shared
 * BuySellDropdownItems.SelectedItem at the matching change action before the popup shows.
 * UpdateEquityAsync loads the quote and open orders that feed the estimate and the pending-share
 * total. ValidateInformation runs share, fee and price checks, then on a background task opens the
 * review page and, on return from review, replays every change action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Xamarin.Forms;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class BuyAndSellStockViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private bool _isRefreshing;
        /// <summary>
        /// Chooses buy or sell behaviour: it decides the USFR shortcut in OnAppearing, the
        /// non-elite shortcut and the partial-order warning in the review gate, and whether the
        /// countdown restarts after a sheet closes.
        /// </summary>
        private bool _isBuyStock;
        private string _titlePage;
        private string _cashValue;
        /// <summary>
        /// Read from the account's LongBuyingPower trading option in OnAppearing, falling back to
        /// 0, and passed as the account balance to every share validation in this class.
        /// </summary>
        private decimal _buyingPower;
        /// <summary>
        /// Compared with USFR in three ways: exactly in OnAppearing, case-insensitively in the
        /// announcement check, and by prefix in the review gate.
        /// </summary>
        private string _symbol;
        private bool _isOrderReviewEnabled;
        private bool _showSharedControls;

        /// <summary>
        /// Raw text bound to the share entry. _numberOfSharesValue below holds the parsed count
        /// that validation, the market estimate and the tracking payloads use.
        /// </summary>
        private string _numberOfShares;
        private long _numberOfSharesValue;
        /// <summary>
        /// Sum of absolute quantities of open orders matching the position, set by LoadOrders.
        /// Every share validation receives it alongside the typed count.
        /// </summary>
        private double _numberOfSharesOnPendingOrders;
        /// <summary>
        /// Null means no share count has been typed. NumberOfSharesTextAction otherwise sets the
        /// market estimate, or 0 for non-Market orders.
        /// </summary>
        private decimal? _estimatedCost;
        private string _numberOfSharesErrorMessage;
        private bool _numberOfSharesIsValid;
        private bool _numberOfSharesFocused;
        private HelperTextFlag[] _numberOfSharesHelperTextFlags;
        private PortfolioPositionModel _positionDetail;

        /// <summary>
        /// Nullable. The sheets send AllOrNone, Market and GoodForDay for fill type, order type and
        /// good-until when these are unset.
        /// </summary>
        private OrderType? _selectedOrderTypeItem;
        private string _selectedFillTypeItemText;
        private TradingFillType? _selectedFillTypeItem;

        private string _estimatedTitle;
        private string _estimatedTooltipMessage;

        private bool _isFromSecondaryNav;
        private decimal _limitPriceMinPercentage;
        private bool _isMutualFundOrETF;
        private SelfDirectedTradingAccount _investmentAccount;

        /// <summary>
        /// String form of the order type, given to the fee estimator, the landing-page check and
        /// the review. OrderTypeItemChangeAction sets it together with the enum, while OnAppearing
        /// restores it from saved values.
        /// </summary>
        private string _selectedOrderType;
        /// <summary>
        /// Display text of _goodUntil, set from the enum's description when picked or restored from
        /// saved values. The fee estimator reads this text, not the enum.
        /// </summary>
        private string _selectedGoodUntil;
        private bool _limitPriceIsVisible;
        /// <summary>
        /// Shown and hidden together with the limit price. For USFR orders the review gate accepts
        /// a valid limit price while this input is hidden.
        /// </summary>
        private bool _goodUntilIsVisible;

        private decimal _limitPrice;
        private string _limitPriceValue;
        /// <summary>
        /// Compared against the limit price by the price validators. It is sent to the review only
        /// for Market orders.
        /// </summary>
        private decimal _marketPrice;
        /// <summary>
        /// Null until restored or picked. GoodUntilItemChangeAction casts the sheet's int straight
        /// into it.
        /// </summary>
        private GoodUntilEnum? _goodUntil;
        private bool _limitPriceIsValid;
        private string _limitPriceErrorMessage;

        public bool _fromFillType;

        /// <summary>
        /// Backing field of IsJalvitorElite. The review gate reads it directly to let non-elite
        /// buys through.
        /// </summary>
        private bool _isJalvitorElite;
        /// <summary>
        /// True only when the market-hours helper reports regular hours, and forced false inside
        /// the maintenance window.
        /// </summary>
        private bool _isFillTypeEnabled;
        /// <summary>
        /// Fee estimate rebuilt by each text and sheet action and by UpdateEquityAsync. It is
        /// cleared to null on appearing and during maintenance, so ValidateInformation rebuilds it
        /// before reading its amounts.
        /// </summary>
        private JalvitorEliteModel _jalvitorEliteModel;
        private bool _limitPriceFocused;
        /// <summary>
        /// Latest quote from the API. It is set to null during maintenance, and a null quote makes
        /// a Market share edit start a reload.
        /// </summary>
        private Equity _equity;

        #region View's Date/Time

        private string _dateText;

        #endregion

        #region BankingCore

        private string _accountNumber;

        #endregion

        #endregion Fields

        #region Properties

        /// <summary>
        /// Also serves as the re-entry guard for RefreshCommand.
        /// </summary>
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetValue(ref _isRefreshing, value);
        }

        public decimal MarketPrice
        {
            get => _marketPrice;
            set => SetValue(ref _marketPrice, value);
        }
        public decimal BuyingPower
        {
            get => _buyingPower;
            set => SetValue(ref _buyingPower, value);
        }

        public bool IsBuyStock
        {
            get => _isBuyStock;
            set => SetValue(ref _isBuyStock, value);
        }

        public PortfolioPositionModel PositionDetail
        {
            get => _positionDetail;
            set => SetValue(ref _positionDetail, value);
        }

        public ICommand GoToOrbisCommand { get; set; }

        #region First Section Properties

        public string TitlePage
        {
            get => _titlePage;
            set => SetValue(ref _titlePage, value);
        }

        /// <summary>
        /// SelectedOrderType, the string given to the estimator and the review, is stored apart
        /// from this enum. Only OrderTypeItemChangeAction sets both at once.
        /// </summary>
        public OrderType? SelectedOrderTypeItem
        {
            get => _selectedOrderTypeItem;
            set => SetValue(ref _selectedOrderTypeItem, value);
        }
        public string SelectedFillTypeItemText
        {
            get => _selectedFillTypeItemText;
            set => SetValue(ref _selectedFillTypeItemText, value);
        }

        public string CashValue
        {
            get => _cashValue;
            set => SetValue(ref _cashValue, value);
        }

        public bool IsOrderReviewEnabled
        {
            get => _isOrderReviewEnabled;
            set => SetValue(ref _isOrderReviewEnabled, value);
        }

        public bool ShowSharedControls
        {
            get => _showSharedControls;
            set => SetValue(ref _showSharedControls, value);
        }

        public string NumberOfSharesErrorMessage
        {
            get => _numberOfSharesErrorMessage;
            set => SetValue(ref _numberOfSharesErrorMessage, value);
        }

        public bool NumberOfSharesIsValid
        {
            get => _numberOfSharesIsValid;
            set => SetValue(ref _numberOfSharesIsValid, value);
        }
        public bool NumberOfSharesFocused
        {
            get => _numberOfSharesFocused;
            set => SetValue(ref _numberOfSharesFocused, value);
        }

        public string NumberOfShares
        {
            get => _numberOfShares;
            set => SetValue(ref _numberOfShares, value);
        }

        public HelperTextFlag[] NumberOfSharesHelperTextFlags
        {
            get => _numberOfSharesHelperTextFlags;
            set => SetValue(ref _numberOfSharesHelperTextFlags, value);
        }

        public decimal? EstimatedCost
        {
            get => _estimatedCost;
            set => SetValue(ref _estimatedCost, value);
        }

        public string SelectedOrderType
        {
            get => _selectedOrderType;
            set => SetValue(ref _selectedOrderType, value);
        }
        public bool LimitPriceIsVisible
        {
            get => _limitPriceIsVisible;
            set => SetValue(ref _limitPriceIsVisible, value);
        }
        public decimal LimitPrice
        {
            get => _limitPrice;
            set => SetValue(ref _limitPrice, value);
        }
        public bool LimitPriceIsValid
        {
            get => _limitPriceIsValid;
            set => SetValue(ref _limitPriceIsValid, value);
        }
        public bool GoodUntilIsVisible
        {
            get => _goodUntilIsVisible;
            set => SetValue(ref _goodUntilIsVisible, value);
        }
        public string LimitPriceValue
        {
            get => _limitPriceValue;
            set => SetValue(ref _limitPriceValue, value);
        }
        public GoodUntilEnum? GoodUntil
        {
            get => _goodUntil;
            set => SetValue(ref _goodUntil, value);
        }
        public string SelectedGoodUntil
        {
            get => _selectedGoodUntil;
            set => SetValue(ref _selectedGoodUntil, value);
        }
        public string EstimatedTooltipMessage
        {
            get => _estimatedTooltipMessage;
            set => SetValue(ref _estimatedTooltipMessage, value);
        }

        public string EstimatedTitle
        {
            get => _estimatedTitle;
            set => SetValue(ref _estimatedTitle, value);
        }

        /// <summary>
        /// Setting this also refreshes SelectedFillTypeItemText from the fill type's description,
        /// and that text is what the fee estimator and the review receive.
        /// </summary>
        public TradingFillType? SelectedFillTypeItem
        {
            get => _selectedFillTypeItem;
            set { SetValue(ref _selectedFillTypeItem, value); SelectedFillTypeItemText = value?.FillTypeDescription(); }
        }
        public string LimitPriceErrorMessage { get => _limitPriceErrorMessage; set => SetValue(ref _limitPriceErrorMessage, value); }

        #endregion

        #region StockInformation Properties
        public string Symbol { get => _symbol; set => SetValue(ref _symbol, value); }
        public bool IsFillTypeEnabled
        {
            get => _isFillTypeEnabled;
            set => SetValue(ref _isFillTypeEnabled, value);
        }
        public bool IsJalvitorElite
        {
            get => _isJalvitorElite;
            set => SetValue(ref _isJalvitorElite, value);
        }
        public bool IsMutualFundOrETF { get => _isMutualFundOrETF; set => SetValue(ref _isMutualFundOrETF, value); }

        #endregion

        #region Animations

        public JalvitorEliteModel JalvitorEliteModel
        {
            get => _jalvitorEliteModel;
            set => SetValue(ref _jalvitorEliteModel, value);
        }
        public bool LimitPriceFocused
        {
            get => _limitPriceFocused;
            set => SetValue(ref _limitPriceFocused, value);
        }


        #endregion

        #region Event
        public Equity Equity
        {
            get => _equity;
            set => SetValue(ref _equity, value);
        }

        #endregion

        #region Services
        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;
        #endregion

        #region Commands
        public ICommand FillTypeOpenSheetCommand { get; set; }
        public ICommand NumberOfSharesTextCommand { get; set; }
        public ICommand OrderTypeOpenSheetCommand { get; set; }
        public ICommand LimitPriceTextCommand { get; set; }
        public ICommand GoodUntilOpenSheetCommand { get; set; }
        public ICommand GoToReviewPageCommand { get; set; }
        public ICommand RefreshCommand { get; set; }
        #endregion


        #endregion Properties

        #region Services

        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly INavigationService _navigationService;
        private readonly ITradingMarketHoursHelper _tradingMarketHoursHelper;
        private readonly IOrbisSSOHelper _orbisSSOHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly IPreferencesService _preferencesService;

        #endregion

        #region Constructors

        /// <summary>
        /// Subscribes to the maintenance service's point-in-time event so an open form can switch
        /// to maintenance defaults without waiting for the next appearing.
        /// </summary>
        public BuyAndSellStockViewModel(ILayoutManagerDetails layoutManagerDetails,
                                        IOrbisServiceApiHandler orbisServiceApiHandler,
                                        INavigationService navigationService,
                                        ITradingMarketHoursHelper tradingMarketHoursHelper,
                                        IOrbisSSOHelper orbisSSOHelper,
                                        INightlyMaintenanceService nightlyMaintenanceService,
                                        IResourceManager resourceManager,
                                        IPreferencesService preferencesService,
                                        IErrorService errorService)
        {
            _errorService = errorService;
            _layoutManagerDetails = layoutManagerDetails;
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _navigationService = navigationService;
            _tradingMarketHoursHelper = tradingMarketHoursHelper;
            _orbisSSOHelper = orbisSSOHelper;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
            nightlyMaintenanceService.OnPointInTimeRaised += OnPointInTimeRaised;
        }

        #endregion
        #region Lifecycle
        /// <summary>
        /// Resets validity and the fee model and reads buying power. It then either applies fixed
        /// values and returns early (a USFR buy, or the maintenance window) or restores the saved
        /// order into backing fields and ends with UpdatePageState.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            UdbAppCenter.ShouldTrack(true);
            ShowSharedControls = false;
            // Read once up front. This snapshot decides the maintenance branch further down.
            var isNightlyMaintenanceWindow = _tradingMarketHoursHelper.CheckIfNightlyMaintenanceWindow();
            IsFillTypeEnabled = _tradingMarketHoursHelper.IsRegularHours();
            // A missing account gives an empty options set, so buying power falls back to 0
            // instead of failing on a null account.
            var tradingOptions = _investmentAccount?.TradingAccountOptions ?? new Dictionary<string, string>();
            // Convert.ToDecimal parses the option text with the current culture. For example,
            // "1500.25" gives 1500.25, shown as $1,500.25 under an en-US currency format.
            _buyingPower = tradingOptions.TryGetValue("LongBuyingPower", out var buyingPower) ? Convert.ToDecimal(buyingPower) : 0;
            CashValue = $"{_buyingPower:C}";
            
            _dateText = DateTime.UtcNow.ToString("MM/dd/yyyy h:mm tt");

            // Both validity flags start true, so no error shows before the user edits.
            NumberOfSharesIsValid = true;
            LimitPriceIsValid = true;

            // Only buys switch review on here. A sell keeps whatever IsOrderReviewEnabled already
            // held.
            if (IsBuyStock)
            {
                IsOrderReviewEnabled = true;
            }
            // Cleared so the fee model for this visit is always rebuilt, either by the next action
            // or by ValidateInformation.
            _jalvitorEliteModel = null;
            IsJalvitorElite = false;

            // Just to reset the default values. Only when the user goes back from the review page to the pages
            var orderValues = OrderManager.Instance
                .GetCurrentOrderValues(RulesEnum.BuyAndSellStocks);

            // Set before the USFR branch so that its early return still leaves a fill type chosen.
            SelectedFillTypeItem = TradingFillType.AllOrNone;

            // A USFR buy skips the saved values and the maintenance check, forces Limit, and
            // returns without restoring shares or calling UpdatePageState.
            if (IsBuyStock && Symbol == "USFR")
            {
                SelectedOrderTypeItem = OrderType.Limit;
                return;
            }

            // from here we setup the values from the backend.
            SelectedFillTypeItem = orderValues.IsNullOrEmpty()
                ? TradingFillType.AllOrNone
                : orderValues[FormKeys.SelectedFillType].ToEnum<TradingFillType>();

            // With no saved values the form starts as a Market order. Otherwise the stored text is
            // turned back into the enum.
            SelectedOrderTypeItem = orderValues.IsNullOrEmpty()
                ? OrderType.Market
                : orderValues[FormKeys.SelectedOrderType].ToEnum<OrderType>();

            // Maintenance overrides the restored choices with a Limit order at 0.01 and clears the
            // quote. It then returns before the share, price and good-until fields are restored.
            if (isNightlyMaintenanceWindow)
            {
                Equity = null;
                SelectedFillTypeItem = TradingFillType.AllOrNone;
                SelectedOrderTypeItem = OrderType.Limit;
                LimitPriceValue = "0.01";
                LimitPrice = 0.01m;
                return;
            }
            #region Binding the 'original' second follow

            // From here on the backing fields are written directly, bypassing the property
            // setters. UpdatePageState runs once after all of them are set.
            _numberOfShares = orderValues.IsNullOrEmpty()
                ? "0"
                : orderValues[FormKeys.NumberOfShares];

            _numberOfSharesValue = orderValues.IsNullOrEmpty()
                ? 0
                : Convert.ToInt64(orderValues[FormKeys.NumberOfSharesValue]);

            // TryParse leaves 0 when the saved text is not a number. The decimal.Parse calls below
            // throw on bad text instead.
            double.TryParse(
                orderValues.IsNullOrEmpty()
                    ? 0.ToString()
                    : orderValues[FormKeys.NumberOfSharesOnPendingOrders],
                out _numberOfSharesOnPendingOrders);

            _estimatedCost = orderValues.IsNullOrEmpty()
                ? (decimal?)null
                : decimal.Parse(orderValues[FormKeys.EstimatedCost]);

            _limitPriceValue = orderValues.IsNullOrEmpty()
                ? "0.01"
                : orderValues[FormKeys.LimitPriceValue];

            _limitPrice = orderValues.IsNullOrEmpty()
                ? 0
                : decimal.Parse(orderValues[FormKeys.LimitPrice]);

            _selectedOrderType = orderValues.IsNullOrEmpty()
                ? "Market"
                : orderValues[FormKeys.SelectedOrderType];

            // The default text "Day Order" pairs with the GoodForDay default set just below.
            _selectedGoodUntil = orderValues.IsNullOrEmpty()
                ? "Day Order"
                : orderValues[FormKeys.SelectedGoodUntil];

            _goodUntil = orderValues.IsNullOrEmpty()
                ? GoodUntilEnum.GoodForDay
                : orderValues[FormKeys.GoodUntil].ToEnum<GoodUntilEnum>();
            #endregion
            UpdatePageState();
        }

        /// <summary>
        /// Runs on each point-in-time notice. Inside the maintenance window it disables fill-type
        /// choice, forces a Limit order at 0.01 with AllOrNone, clears the quote and fee model, and
        /// updates the page. Outside the window it only re-reads whether regular hours allow
        /// fill-type choice.
        /// </summary>
        private async void OnPointInTimeRaised(object sender, EventArgs e)
        {
            var isNightlyMaintenanceWindow = _tradingMarketHoursHelper.CheckIfNightlyMaintenanceWindow();

            if (isNightlyMaintenanceWindow)
            {
                IsFillTypeEnabled = false;
                SelectedFillTypeItem = TradingFillType.AllOrNone;
                SelectedOrderTypeItem = OrderType.Limit;
                LimitPriceValue = "0.01";
                LimitPrice = 0.01m;

                IsJalvitorElite = false;
                _jalvitorEliteModel = null;
                Equity = null;
                UpdatePageState();
            }
            else
            {
                IsFillTypeEnabled = _tradingMarketHoursHelper.IsRegularHours();
            }
        }

        #endregion

        /// <summary>
        /// Builds every bound command, each wrapped in the tracking helper. The three sheet
        /// commands clear both entry focuses and then go through ApplyQueryAttributes with a sheet
        /// type key, so they share its duplicate-open guard.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            #region Commands
            FillTypeOpenSheetCommand = new Command(UdbAppCenter.Track(() =>
            {
                NumberOfSharesFocused = false;
                LimitPriceFocused = false;
                ApplyQueryAttributes(new Dictionary<string, string>
                {
                    { ActionSheetConstants.ActionSheetTypeKey, InputFlags.DropdownOrFillType }
                });
            }));

            NumberOfSharesTextCommand = new Command(UdbAppCenter.Track<string>(NumberOfSharesTextAction));

            OrderTypeOpenSheetCommand = new Command(UdbAppCenter.Track(() =>
            {
                NumberOfSharesFocused = false;
                LimitPriceFocused = false;
                ApplyQueryAttributes(new Dictionary<string, string>
                {
                    { ActionSheetConstants.ActionSheetTypeKey, InputFlags.DropdownOrderType }
                });
            }));

            LimitPriceTextCommand = new Command(UdbAppCenter.Track<string>(LimitPriceTextAction));

            GoodUntilOpenSheetCommand = new Command(UdbAppCenter.Track(() =>
            {
                NumberOfSharesFocused = false;
                LimitPriceFocused = false;
                ApplyQueryAttributes(new Dictionary<string, string>
                {
                    { ActionSheetConstants.ActionSheetTypeKey, InputFlags.DropdownGoodUntil }
                });
            }));

            // The review button runs the full validation, and navigation happens only from inside
            // ValidateInformation.
            GoToReviewPageCommand = new Command(UdbAppCenter.Track(ValidateInformation));

            GoToOrbisCommand = new Command(UdbAppCenter.Track(async () =>
            {
                // The SSO hand-off happens only when the account check succeeds. Otherwise the tap
                // does nothing.
                if (await _orbisServiceApiHandler.IsOrbisAccountValidAsync())
                    _orbisSSOHelper.GoToOrbis(DashboardRoutes.AddInvestmentAccount);
            }));

            RefreshCommand = new Command(UdbAppCenter.Track(async () =>
            {
                // Stops overlapping refreshes. The flag is cleared only once UpdateEquityAsync has
                // returned.
                if (IsRefreshing)
                {
                    return;
                }
                IsRefreshing = true;
                // The countdown refresh is started without being awaited, so the quote reload
                // begins at once.
                _ = JalvitorEliteInfoView.ExecuteRemainingTimeFunctionAsync();

                await UpdateEquityAsync();
                IsRefreshing = false;
            }));
            #endregion
        }

        /// <summary>
        /// Outside maintenance it reloads open orders and the quote, recomputes the pending-share
        /// total, rebuilds the fee model and may start its countdown. Inside maintenance it applies
        /// the maintenance defaults instead. Both branches end in UpdatePageState.
        /// </summary>
        public async Task UpdateEquityAsync()
        {
            var isNightlyMaintenanceWindow = _tradingMarketHoursHelper.CheckIfNightlyMaintenanceWindow();
            if (isNightlyMaintenanceWindow)
            {
                Equity = null;
                SelectedFillTypeItem = TradingFillType.AllOrNone;
                SelectedOrderTypeItem = OrderType.Limit;
                LimitPriceValue = "0.01";
                LimitPrice = 0.01m;

                IsJalvitorElite = false;
                _jalvitorEliteModel = null;

                UpdatePageState();
            }
            else
            {
                IsFillTypeEnabled = _tradingMarketHoursHelper.IsRegularHours();

                // Orders are fetched before the quote, and both calls must finish before Equity
                // changes.
                var orderNumbers = await _orbisServiceApiHandler.GetAllOrdersAsync();
                var equity = await _orbisServiceApiHandler.GetEquityAsync(Symbol);

                Equity = equity;
                // With no open orders the limit price goes to 0 and its text to "0". LoadOrders is
                // skipped, so the pending-share total keeps its previous value.
                if (!orderNumbers.Any())
                {
                    LimitPrice = default;
                    LimitPriceValue = "0";
                }
                else
                {
                    LoadOrders(orderNumbers);
                }
                // Built from the new quote and the current selections, which include a limit price
                // that may have just been reset to 0.
                _jalvitorEliteModel = _tradingMarketHoursHelper.IsJalvitorEliteFee(equity, SelectedOrderType, SelectedFillTypeItemText, LimitPrice,
                                                                                SelectedGoodUntil, NumberOfShares, IsMutualFundOrETF, Symbol);
                // A null flag counts as not elite.
                IsJalvitorElite = _jalvitorEliteModel.IsJalvitorEliteFee ?? false;
                // A positive remaining time starts the info view's countdown without awaiting it.
                if (_jalvitorEliteModel.RemainingTime > 0)
                {
                    JalvitorEliteInfoView.ExecuteRemainingTimeFunctionAsync();
                }
                UpdatePageState();
            }
        }

        /// <summary>
        /// Puts the selections back to a Market order with AllOrNone and a 0.01 limit price. Share
        /// count, good-until and the fee model are left untouched.
        /// </summary>
        public void CleanForm()
        {
            SelectedFillTypeItem = TradingFillType.AllOrNone;
            SelectedOrderTypeItem = OrderType.Market;
            LimitPriceValue = "0.01";
            LimitPrice = 0.01m;
        }

        /// <summary>
        /// Validates the stored share count against pending orders, prices and buying power. It can
        /// only turn NumberOfSharesIsValid off, never back on, and then marks the share entry as
        /// the focused one.
        /// </summary>
        private void OnNumberOfSharesFocused()
        {
            var fieldType = TradingFieldType.NumberOfShares;
            var shareOnPendingOrder = _numberOfSharesOnPendingOrders;
            var numberOfSharesValue = _numberOfSharesValue;
            var limitPrice = LimitPrice;
            var marketPrice = _marketPrice;
            var accountBalance = _buyingPower;

            var valid = ValidateNumberOfSharesAsync(numberOfSharesValue, shareOnPendingOrder, limitPrice, marketPrice, accountBalance, fieldType);

            if (!valid)
            {
                NumberOfSharesIsValid = false;
            }

            NumberOfSharesFocused = true;
            LimitPriceFocused = false;
        }

        /// <summary>
        /// Validates LimitPrice against the market price, then re-checks the stored share count
        /// with that limit price, before moving focus to the limit entry.
        /// </summary>
        private void OnLimitPriceFocused()
        {
            var fieldType = TradingFieldType.LimitAndStopPrice;
            // A new ErrorModel is passed and not kept, so only the boolean result is used.
            LimitPriceIsValid = Validator.GetInstance().ValidateInformation(LimitPrice.ToString(), _marketPrice, fieldType, new ErrorModel());

            var shareOnPendingOrder = _numberOfSharesOnPendingOrders;
            var numberOfSharesValue = _numberOfSharesValue;
            var limitPrice = LimitPrice;
            var marketPrice = _marketPrice;
            var accountBalance = _buyingPower;
            TradingFieldType? sharesFieldType = TradingFieldType.NumberOfShares;
            var valid = ValidateNumberOfSharesAsync(numberOfSharesValue, shareOnPendingOrder, limitPrice, marketPrice, accountBalance, sharesFieldType);

            if (!valid)
            {
                NumberOfSharesIsValid = false;
            }

            LimitPriceFocused = true;
            NumberOfSharesFocused = false;
        }

        /// <summary>
        /// The id arrives through the sheet's Command&lt;int&gt;. The cast does not check that it
        /// names a defined TradingFillType.
        /// </summary>
        public void FillTypeItemChangeAction(int id)
        {
            SelectedFillTypeItem = (TradingFillType)id;
        }

        /// <summary>
        /// The type chosen is the one the review places. Limit inputs are hidden first and shown
        /// again only for Limit and StopLimit. Any other id throws. The share action is then re-run
        /// so the estimate follows the new order type.
        /// </summary>
        public void OrderTypeItemChangeAction(int id)
        {
            SelectedOrderTypeItem = (OrderType)id;
            // SelectedOrderType gets the enum's name, so Limit becomes "Limit", the same form as
            // the "Market" default used on appearing.
            SelectedOrderType = SelectedOrderTypeItem.ToString();
            ToHideLimitFlowInputs(); // default

            switch (SelectedOrderTypeItem)
            {
                case OrderType.Market:
                    break;
                case OrderType.Limit:
                    ToDisplayLimitFlowInputs();
                    break;
                case OrderType.StopLimit:
                    ToDisplayLimitFlowInputs();
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            UpdatePageState();
            // For a Limit or StopLimit order this leaves EstimatedCost at 0 whenever a share count
            // is present, since only Market orders get an estimate.
            NumberOfSharesTextAction(NumberOfShares);
        }

        /// <summary>
        /// The fee model is made from the current selections when no entry or sheet has made it yet
        /// (as the form opens), since its members are cast to decimal.
        /// </summary>
        public void ValidateInformation()
        {
            AdobeManager.Instance.TrackState(AdobeFlags.MsgChkShowReview);

            #region validations
            // Both preferences are saved before any check runs, so they are stored even when the
            // USFR announcement later ends the method.
            _preferencesService.SaveValue(PreferenceKeys.ShowBuyAndSellFlow, true);
            AdobeManager.Instance.TrackState(AdobeFlags.INVLimitBuy);
            _preferencesService.SaveValue(PreferenceKeys.IsJalvitorElite, _jalvitorEliteModel?.IsJalvitorEliteFee);
            var shareOnPendingOrder = _numberOfSharesOnPendingOrders;
            var numberOfSharesValue = _numberOfSharesValue;
            var limitPrice = LimitPrice;
            var marketPrice = _marketPrice;
            var accountBalance = _buyingPower;
            TradingFieldType? fieldType = TradingFieldType.NumberOfShares;

            // Its result is read only inside the background gate below. A failed share check does
            // not stop the fee steps that follow.
            var fromNumbOfSharesValid = ValidateNumberOfSharesAsync(numberOfSharesValue, shareOnPendingOrder, limitPrice, marketPrice, accountBalance, fieldType);

            #region USFR Validation
            var isGoodForDay = _goodUntil is GoodUntilEnum.GoodForDay;
            // A USFR Limit or StopLimit order that is elite and not good-for-day shows an
            // announcement and stops. For example, the same order with GoodForDay passes on to the
            // fee checks.
            if ((SelectedOrderTypeItem is OrderType.Limit or OrderType.StopLimit) && Symbol?.ToUpperInvariant() == "USFR" && !isGoodForDay && IsJalvitorElite)
            {
                var errorModel = ErrorModelHelper.GetInstance().FromCustomMessage(Text.USFRLimitOrderIsJalvitorEliteInvalidMessage);
                _ = _navigationService.ShowAnnouncement(errorModel);
                return;
            }
            #endregion

            #region Clearing Fees Validation
            _jalvitorEliteModel ??= _tradingMarketHoursHelper.IsJalvitorEliteFee(Equity, SelectedOrderType, SelectedFillTypeItemText, LimitPrice,
                                                                                SelectedGoodUntil, NumberOfShares, IsMutualFundOrETF, Symbol);
            // The clearing threshold plus the clearing fee amount. For example, 100 and 2.5 give
            // 102.5, which the NLS check then compares with the NLS amount.
            var maxClearingRequirement = (decimal)_jalvitorEliteModel?.MaxAmountSharesForClearingFees
                                        + (decimal)_jalvitorEliteModel?.ClearingFeesAmount;
            // nls validation

            var nlsValidationResult
                = BuySellOrderConditionHelper.InvalidNlsOrder((decimal)_jalvitorEliteModel.NlsAmount, maxClearingRequirement);

            // The returned result carries the IsValid and IsValidStringHasNls flags that the
            // review gate and the partial-order warning read.
            var fromNumbOfSharesNlsValid = ValidateNLSRequirements(nlsValidationResult, _jalvitorEliteModel.ClearingFees);
            // exchange fee validation

            var buyExchangeFee = nlsValidationResult is AllOrNothingExchangeOptions.NlsUnderMaxClearingFee 
                or AllOrNothingExchangeOptions.NlsAsMaxClearingFeeRequirement;
            // When the NLS outcome is NlsUnderMaxClearingFee or NlsAsMaxClearingFeeRequirement,
            // both exchange figures become 0, so the exchange check runs against zero
            // requirements.
            decimal exchangeFeeRequirement = buyExchangeFee
                ? 0
                : (decimal)_jalvitorEliteModel?.ExchangeFeesAmount;
            decimal maxExchangeRequirement = buyExchangeFee
                ? 0
                : (decimal)_jalvitorEliteModel.MaxAmountSharesForExchangeFees;

            // Compares the same NLS amount with the exchange threshold chosen above.
            var invalidExchangeFeeOrder
                = BuySellOrderConditionHelper.InvalidExchangeFeeOrder((decimal)(_jalvitorEliteModel?.NlsAmount)
                    , maxExchangeRequirement);
            var fromNumbOfSharesExchangeValid = ValidateExchangeFeesRequirements(invalidExchangeFeeOrder, exchangeFeeRequirement);

            #endregion


            var priceType = SelectedOrderTypeItem.ToEnum<OrderType>();
            // The limit price is checked again against the market price for the chosen order type.
            // This refreshed flag feeds the USFR part of the gate.
            LimitPriceIsValid = ValidatePriceType(LimitPrice.ToString(), _marketPrice, priceType);

            #endregion

            // Tracking payloads (account ids, maintenance state, the selection with its validation
            // outcomes, and the fee figures) are recorded before the background gate decides
            // anything.
            var line1 = new { AccountIds = GetAllAccountsIds() };
            var line2 = new { IsNightlyMaintenance = _tradingMarketHoursHelper.CheckIfNightlyMaintenanceWindow() };

            var line3 = new
            {
                SelectedFillType = _selectedFillTypeItem,
                SelectedOrderType = _selectedOrderTypeItem,
                LimitPrice,
                GoodUntil = _goodUntil,
                NumberOfShares = _numberOfSharesValue,
                EstimatedCost = _estimatedCost,
                IsMutualFundOrEtf = IsMutualFundOrETF,
                Symbol,
                NumberOfSharesIsValid = fromNumbOfSharesValid,
                LimitPriceIsValid,
                fromNumbOfSharesNlsValid,
                fromNumbOfSharesExchangeValid,
                // ESTIMATES
                _jalvitorEliteModel?.ClearingFees,
                _jalvitorEliteModel?.ExchangeFees,
                _jalvitorEliteModel?.ClearingFeesAmount,
                _jalvitorEliteModel?.ExchangeFeesAmount,
                _jalvitorEliteModel?.TotalEstimatedFee,
                _jalvitorEliteModel?.NoTransactionFee,
                _jalvitorEliteModel?.NlsAmount,
                _jalvitorEliteModel?.EstimatedTotal,
                _jalvitorEliteModel?.MaxAmountSharesForClearingFees,
                _jalvitorEliteModel?.MaxAmountSharesForExchangeFees
            };
            // check validation before go to the review
            // go to the review page

            var line6 = new
            {
                MAxClARE = _jalvitorEliteModel.MaxAmountSharesForClearingFees,
                MAXEXFee = _jalvitorEliteModel.MaxAmountSharesForExchangeFees,
                ESTCL = _jalvitorEliteModel.ClearingFees,
                ESTEXFee = _jalvitorEliteModel.ExchangeFees,
                _jalvitorEliteModel.ClearingFeesAmount,
                _jalvitorEliteModel.ExchangeFeesAmount,
                _jalvitorEliteModel.TotalEstimatedFee,
                _jalvitorEliteModel.NoTransactionFee,
                _jalvitorEliteModel.NlsAmount,
                _jalvitorEliteModel.EstimatedTotal,
                _jalvitorEliteModel.MaxAmountSharesForClearingFees,
                _jalvitorEliteModel.MaxAmountSharesForExchangeFees,
                NumberOfShares = _numberOfSharesValue,
                Symbol,
                fromNumbOfSharesNlsValid,
                fromNumbOfSharesExchangeValid
            };
            UdbAppCenter.TrackObject(line1);
            UdbAppCenter.TrackObject(line2);
            UdbAppCenter.TrackObject(line3);
            UdbAppCenter.TrackObject(line6);
            // The rest runs on a task that is not awaited, so ValidateInformation returns at once.
            // Because the lambda is async, StartNew yields an outer task that finishes at the
            // first await while the work continues.
            Task.Factory.StartNew(async () =>
            {
                // The share check must pass. A USFR symbol also needs a valid limit price with
                // either the good-until input hidden or a good-for-day order. Finally, one fee
                // outcome must hold, or the order must be a non-elite buy, or a sell carrying the
                // NLS flag. For example, a non-elite buy of a non-USFR symbol with valid shares
                // passes whatever the fee results.
                if (fromNumbOfSharesValid
                    && (!Symbol.ToUpperInvariant().StartsWith("USFR") || LimitPriceIsValid && !GoodUntilIsVisible || LimitPriceIsValid && isGoodForDay)
                    && (fromNumbOfSharesNlsValid.IsValid
                        || fromNumbOfSharesExchangeValid.IsValid
                        || (!_isJalvitorElite && IsBuyStock) || (!IsBuyStock && fromNumbOfSharesNlsValid.IsValidStringHasNls)
                        || (fromNumbOfSharesExchangeValid.IsValidExchangeValid)))
                {
                    AdobeManager.Instance.TrackState(AdobeFlags.MsgChkOrderReview);
                    #region showErrorModal
                    // Read as (NLS flag and a sell) or the exchange flag. Either case asks the
                    // user to confirm a partial order, and declining ends the task without
                    // navigating.
                    if (fromNumbOfSharesNlsValid.IsValidStringHasNls && (!IsBuyStock) || (fromNumbOfSharesExchangeValid.IsValidExchangeValid))
                    {
                        AdobeManager.TrackNatitveState(AdobeFlags.MsgTostcheckout);
                        var result = await _navigationService
                            .ShowCustomAlertLink(Text.PartialOrderWarningTitle, Text.PartialOrderWarningMessage);
                        if (!result)
                        {
                            return;
                        }

                        AdobeManager.TrackNatitveState(AdobeFlags.NLSToConfirmOrder);
                    }
                    #endregion
                    var showAdobe = IsJalvitorElite || IsFillTypeEnabled;
                    // For a mutual fund or ETF the landing-page check gets the fee model's date
                    // text. Otherwise it gets today's UTC date written day-month-year.
                    var line8 = new
                    {
                        _jalvitorEliteModel?.IsJalvitorEliteFee,
                        CompleteLandingPageWithoutANO = _tradingMarketHoursHelper.ShowCompleteLandingPageWithoutAnonymousOrder(
                            SelectedFillTypeItem.EnumToString(), SelectedFillTypeItemText,
                            SelectedOrderType, Symbol, IsMutualFundOrETF,
                            IsMutualFundOrETF ? _jalvitorEliteModel.DateText : DateTime.UtcNow.ToString("dd-MM-yyyy"),
                            showAdobe)
                    };
                    UdbAppCenter.TrackObject(line8);
                    // Review receives the current selections. NumberOfShares goes as the entry
                    // text, not the parsed count used in the tracking payloads.
                    var navigationParams = new Dictionary<string, object>
                    {
                        { RouteConstants.AccountIdKey, AccountId },
                        { RouteConstants.SelectedFillTypeKey, SelectedFillTypeItem.EnumToString() },
                        { RouteConstants.SelectedFillTypeAdobeKey, SelectedFillTypeItemText },
                        { RouteConstants.SelectedOrderTypeKey, SelectedOrderType },
                        { RouteConstants.LimitPriceKey, LimitPrice },
                        { RouteConstants.GoodUntilKey, _goodUntil },
                        { RouteConstants.NumberOfSharesKey, NumberOfShares },
                        { RouteConstants.EstimatedCostKey, _estimatedCost },
                        { RouteConstants.EstimatedTitle, EstimatedTitle },
                        { RouteConstants.IsMutualFundOrEtf, IsMutualFundOrETF },
                        { RouteConstants.Symbol, Symbol },
                        { RouteConstants.JalvitorEliteModel, _jalvitorEliteModel },
                        { RouteConstants.JalvitorEliteKey, IsJalvitorElite },
                        { RouteConstants.IsBuyStockKey, IsBuyStock },
                    };

                    // Only Market orders add the market price, so the key is absent for Limit and
                    // StopLimit orders.
                    if (_selectedOrderTypeItem is OrderType.Market)
                    {
                        navigationParams.Add(RouteConstants.MarketPriceKey, _marketPrice);
                    }


                    try
                    {
                        var route = DashboardRoutes.BuyAndSellReviewTrade;
                        var result = await _navigationService.GoToAsync(route, navigationParams);                        
                        // Read after GoToAsync returns. The form is rebuilt only when navigation
                        // reports success and this flag says the user came back from review.
                        var fromReview = (bool)await _preferencesService.GetValueAsync(PreferenceKeys.FlowFromReview);
                        if (result && fromReview)
                        {
                            // The flag is cleared first so the replay runs once per return. Fill
                            // type, order type, share count, limit price and good-until are then
                            // replayed through their actions, and the quote is reloaded, which
                            // rebuilds the fee model again.
                            _preferencesService.SaveValue(PreferenceKeys.FlowFromReview, false);
                            FillTypeItemChangeAction((int)SelectedFillTypeItem);
                            await ExecuteFunctionAsync((int)SelectedOrderTypeItem);
                            NumberOfSharesTextAction(_numberOfSharesValue.ToString());
                            OrderTypeItemChangeAction((int)SelectedOrderTypeItem);
                            LimitPriceTextAction(LimitPrice.ToString());
                            GoodUntilItemChangeAction((int)_goodUntil);
                            await UpdateEquityAsync();
                        }
                    }
                    catch (Exception e)
                    {
                        // Navigation and replay errors are written to the console and not
                        // rethrown, so the focus reset below still runs.
                        Console.WriteLine(e);
                    }
                }
#pragma warning disable 4014
                // Runs whether or not the gate passed. A declined partial-order warning returns
                // before reaching it.
                NumberOfSharesFocused = false;
                LimitPriceFocused = false;
#pragma warning restore 4014
            });
        }

        /// <summary>
        /// Handles each share entry edit. It validates the stored count, parses the new text into
        /// _numberOfSharesValue, computes a Market estimate from the quote's offer, and rebuilds
        /// the fee model. Validation runs before parsing, so it checks the count from the previous
        /// edit.
        /// </summary>
        public void NumberOfSharesTextAction(string numbofshares)
        {
            var hasValue = !numbofshares.IsNullEmptyOrWhiteSpace();
            if (hasValue && !NumberOfShares.IsNotNullOrEmpty())
            {
                NumberOfShares = "0";
            }
            var fieldType = TradingFieldType.NumberOfShares;

            var shareOnPendingOrder = _numberOfSharesOnPendingOrders;
            var numberOfSharesValue = _numberOfSharesValue;
            var limitPrice = LimitPrice;
            var marketPrice = _marketPrice;
            var accountBalance = _buyingPower;

            var valid = true;
            if (hasValue)
            {
                valid = ValidateNumberOfSharesAsync(numberOfSharesValue, shareOnPendingOrder, limitPrice, marketPrice, accountBalance, fieldType);
            }
            // Empty text marks the field invalid. Otherwise the validation result decides.
            NumberOfSharesIsValid = hasValue ? valid : hasValue;

            var isValid = true;
            if (hasValue)
            {
                // Unparsable text, such as 2.5 or a number beyond long range, parses to 0 and
                // makes isValid false, so no estimate is computed.
                long.TryParse(numbofshares, out long sharesValue);
                _numberOfSharesValue = sharesValue;
                isValid = sharesValue > 0;
            }

            decimal estimatedCost = 0.0M;
            // An estimate is made only for Market orders with a positive count. Limit and
            // StopLimit orders keep 0.
            if (SelectedOrderTypeItem.ToEnum<OrderType>() == OrderType.Market && isValid)
            {
                // Without a quote, a reload starts on the thread pool without being awaited, so
                // this edit leaves the estimate at 0. The reload later calls UpdatePageState
                // itself.
                if (Equity is null)
                {
                    var stockBidPrices = Task.Run(async () => { await UpdateEquityAsync(); });
                    stockBidPrices.ConfigureAwait(false);
                }
                else
                {
                    // The count times the quote's offer. For example, 10 shares at an offer of
                    // 25.40 give 254.00.
                    estimatedCost = (decimal)(_numberOfSharesValue * Equity?.Offer);
                }
            }

            #region Animations
            // The estimator receives the NumberOfShares property, not the numbofshares argument.
            var estimates = _tradingMarketHoursHelper.IsJalvitorEliteFee(Equity, SelectedOrderType, SelectedFillTypeItemText, LimitPrice
                                                                        , SelectedGoodUntil, NumberOfShares, IsMutualFundOrETF, Symbol);
            IsJalvitorElite = estimates.IsJalvitorEliteFee ?? default;
            JalvitorEliteModel = estimates;
            // Null for empty text. Otherwise it holds the figure computed above, which is 0
            // outside Market orders.
            EstimatedCost = hasValue ? estimatedCost : null;
            UpdatePageState();
            #endregion

        }

        #region API Methods
        /// <summary>
        /// Sums open order quantities for the traded position. Filled, cancelled and pending-cancel
        /// orders are dropped, and the rest are kept when their security id contains the position's
        /// asset description, ignoring case. Signs are removed, so matching quantities of -30 and
        /// 20 give 50. An empty list leaves the total unchanged.
        /// </summary>
        private void LoadOrders(IEnumerable<Order> orders)
        {
            if (orders.Any())
            {
                orders = orders.Where(x => !x.Status.In(
                    JalvitorOrderStatus.Filled,
                    JalvitorOrderStatus.Cancelled,
                    JalvitorOrderStatus.PendingCancel
                ));

                var symbol = PositionDetail.AssetDescription;
                // Uses Contains, not equality, so any id that includes the description counts.
                var orders_ = orders.Where(x => x.SecurityId.ToUpper().Contains(symbol.ToUpper()));
                _numberOfSharesOnPendingOrders = !orders_.Any()
                    ? 0
                    : orders_.Sum(orderQuantity => Math.Abs(orderQuantity.OrderQuantity));
            }
        }
        #endregion

        /// <summary>
        /// Handles each limit price edit. It validates LimitPrice against the market price,
        /// re-checks the share count with that price, and rebuilds the fee model because the limit
        /// price is one of its inputs.
        /// </summary>
        public void LimitPriceTextAction(string value)
        {
            var fieldType = TradingFieldType.LimitAndStopPrice;
            LimitPriceIsValid = Validator.GetInstance().ValidateInformation(LimitPrice.ToString(), _marketPrice, fieldType, new ErrorModel());

            var shareOnPendingOrder = _numberOfSharesOnPendingOrders;
            var numberOfSharesValue = _numberOfSharesValue;
            var limitPrice = LimitPrice;
            var marketPrice = _marketPrice;
            var accountBalance = _buyingPower;
            TradingFieldType? sharesFieldType = TradingFieldType.NumberOfShares;
            var valid = ValidateNumberOfSharesAsync(numberOfSharesValue, shareOnPendingOrder, limitPrice, marketPrice, accountBalance, sharesFieldType);

            // Like the focus handlers, this only clears NumberOfSharesIsValid. A passing check
            // leaves an earlier false in place.
            if (!valid)
            {
                NumberOfSharesIsValid = false;
            }

            #region Animations
            var estimated = _tradingMarketHoursHelper.IsJalvitorEliteFee(Equity, SelectedOrderType, SelectedFillTypeItemText, LimitPrice
                                                                        , SelectedGoodUntil, NumberOfShares, IsMutualFundOrETF, Symbol);
            IsJalvitorElite = estimated.IsJalvitorEliteFee ?? default;
            JalvitorEliteModel = estimated;

            UpdatePageState();
            #endregion

        }

        public void ToDisplayLimitFlowInputs()
        {
            LimitPriceIsVisible = true;
            GoodUntilIsVisible = true;
        }

        public void ToHideLimitFlowInputs()
        {
            LimitPriceIsVisible = false;
            GoodUntilIsVisible = false;
        }

        /// <summary>
        /// Stores the chosen good-until and sets its display text from the enum's description. It
        /// then rebuilds the fee model, because that text is one of the estimator's inputs.
        /// </summary>
        public void GoodUntilItemChangeAction(int id)
        {
            _goodUntil = (GoodUntilEnum)id;
            SelectedGoodUntil = Jalvitor.Udb.Login.Core.Enums.EnumExtensions.GetDescription(_goodUntil.Value);

            #region Animations
            var estimated = _tradingMarketHoursHelper.IsJalvitorEliteFee(Equity, SelectedOrderType, SelectedFillTypeItemText, LimitPrice
                                                                        , SelectedGoodUntil, NumberOfShares, IsMutualFundOrETF, Symbol);
            IsJalvitorElite = estimated.IsJalvitorEliteFee ?? default;
            JalvitorEliteModel = estimated;
            UpdatePageState();
            #endregion

        }

        /// <summary>
        /// Entry point for the three sheet commands. The ActionSheetTypeKey value chooses the
        /// sheet, and an empty query does nothing.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Cancel if no new data is provided
            if (query.Count == 0)
                return;

            // The same sheet type twice in a row is ignored until its sheet is up, which stops
            // duplicate calls from stacking popups.
            var type = query[Core.Constants.ActionSheetConstants.ActionSheetTypeKey];

            // Avoid multiples call of this method
            if (type == _prevInputType)
                return;
            else
            {
                // _prevInputType is reset only after the popup closes, in OpenItemSheetAsync.
                // Until then the same type is ignored, but a different type still opens.
                _prevInputType = type;
                // Not awaited, so the command returns while the popup is up.
                _ = OpenItemSheetAsync(_prevInputType);
            }
        }

        /// <summary>
        /// Points the shared dropdown's SelectedItem at the change action for the requested sheet
        /// and builds its titled route. It then shows the popup with the current fill type, order
        /// type and good-until as ints. An unknown type returns before any popup.
        /// </summary>
        public async Task OpenItemSheetAsync(string inputType)
        {
            // A sheet pick calls back through this shared object, so whichever sheet opened last
            // decides which change action runs.
            var items = BuySellDropdownItems.Instance;

            ActionSheetRoute route;
            var titleText = "";
            switch (inputType)
            {
                #region BuyAndSellStocks
                case InputFlags.DropdownOrFillType:
                    {
                        items.SelectedItem = new Command<int>(FillTypeItemChangeAction);
                        titleText = "Order fill type";
                        route = new ActionSheetRoute
                        {
                            Title = titleText,
                            ActionSheetType = ActionSheetSource.BuyAndSellStocksFillType,
                            UseMaterialStyle = true
                        };
                        break;
                    }
                case InputFlags.DropdownOrderType:
                    {
                        items.SelectedItem = new Command<int>(OrderTypeItemChangeAction);
                        titleText = "Order type";
                        route = new ActionSheetRoute
                        {
                            Title = titleText,
                            ActionSheetType = ActionSheetSource.BuyAndSellStocksOrderType,
                            UseMaterialStyle = true
                        };
                        break;
                    }
                case InputFlags.DropdownGoodUntil:
                    {
                        items.SelectedItem = new Command<int>(GoodUntilItemChangeAction);
                        titleText = "Good until";
                        route = new ActionSheetRoute
                        {
                            Title = titleText,
                            ActionSheetType = ActionSheetSource.BuySellStocksGoodUntil,
                            UseMaterialStyle = true
                        };
                        break;
                    }
                default:
                    return;
                    #endregion
            }

            var navigationParams = new Dictionary<string, object>
            {
                { RouteConstants.SelectedFillTypeKey, (int)(SelectedFillTypeItem ?? TradingFillType.AllOrNone) },
                { RouteConstants.SelectedOrderTypeKey, (int)(SelectedOrderTypeItem ?? OrderType.Market) },
                { RouteConstants.GoodUntilKey, (int)(_goodUntil ?? GoodUntilEnum.GoodForDay) },
                { RouteConstants.IsBuyStockKey, IsBuyStock }
            };

            // Waits until the popup closes, and only then resets the duplicate guard.
            await _navigationService.ShowPopupAsync(route, navigationParams);
            _prevInputType = null;
            // After a buy sheet closes with the limit entry focused, and not on a return from
            // review, a Limit or StopLimit order restarts the countdown without awaiting it.
            if (!(bool)await _preferencesService.GetValueAsync(PreferenceKeys.FlowFromReview) && IsBuyStock && LimitPriceFocused)
            {
                if (SelectedOrderTypeItem != null && ((OrderType)SelectedOrderTypeItem == OrderType.Limit ||
                    (OrderType)SelectedOrderTypeItem == OrderType.StopLimit))
                {
                    _ = JalvitorEliteInfoView.ExecuteRemainingTimeFunctionAsync();
                }
            }
        }
    }
}
