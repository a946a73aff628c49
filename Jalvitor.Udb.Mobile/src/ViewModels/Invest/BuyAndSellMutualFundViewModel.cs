/*
 * Drives the form for buying or selling one mutual fund: navigation hands in a serialized position
 * that sets the symbol, the direction, a starting price and the long buying power, and a fresh
 * quote is then fetched. The dollar box and the share box feed each other through the current
 * price. Two flags remember which box the user typed in, so a refresh recomputes the other one.
 * Each edit reruns the validation helpers, which decide whether the review step may open; that
 * step serializes the order, stores it in preferences and hands it to the review page.
 */
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Trading;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// IQueryAttributable lets Shell navigation deliver the route's query values through
    /// ApplyQueryAttributes.
    /// </summary>
    public sealed class BuyAndSellMutualFundViewModel : BaseViewModel, IQueryAttributable
    {
        private bool _isBuyMutualFund;
        /// <summary>
        /// _isTotalPriceValid is set once a typed dollar amount has been turned into shares, and
        /// _numberOfSharesIsValid once shares were typed; each successful edit sets one and clears
        /// the other, and RefreshAction uses them to pick which value to recompute.
        /// </summary>
        private bool _isTotalPriceValid;
        private bool _isTotalPriceVisible;
        private bool _isSharesOwnedVisible;
        private bool _numberOfSharesIsValid;
        private bool _isFromSecondaryNav;
        private bool _isReviewButtonEnabled;
        private bool _isBuyingPowerTextVisible;
        private bool _isRigthIconVisible;
        private bool _isRefreshing;
        private bool _isCurrentAvailableBalanceVisible;

        private string _titlePage;
        private string _totalPriceErrorMessage;
        private string _totalPrice;
        private string _buyingPower;
        private string _symbol;
        private string _numberOfSharesErrorMessage;
        private string _numberOfShares;

        /// <summary>
        /// Parsed from the position's LongBuyingPower option and 0 when that is absent; OnAppearing
        /// treats zero or less as no buying power.
        /// </summary>
        private decimal _buyingPowerValue;
        private decimal _totalPriceValue;
        private decimal _balanceInAccount;
        private double _numberofSharesValue;
        /// <summary>
        /// Running sum of pending order shares, added to by LoadOrders.
        /// </summary>
        private double _numberOfPendingOrders;
        /// <summary>
        /// Backs MarketPrice. It starts as the position's MarketValue and is replaced by the quote
        /// price in RefreshAction. It is the divisor and multiplier for every conversion between
        /// dollars and shares.
        /// </summary>
        private decimal _marketValue;
        private string _currentAvailableBalance;
        private string _errorMessageValidation;
        private string _buyingPowerText;

        private PortfolioPositionModel _positionDetail;
        private Equity _equity;


        private HelperTextFlag[] _totalPriceHelperTextFlags;

        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly INavigationService _navigationService;
        private readonly IOrbisSSOHelper _orbisSSOHelper;
        private readonly IResourceManager _resourceManager;

        private ICommand goToOrbisCommand;
        private ICommand totalPriceTextCommand;
        private ICommand numberOfSharesTextCommand;
        private ICommand goToReviewPageCommand;
        private ICommand refreshCommand;

        public bool IsRigthIconVisible { set { SetProperty(ref _isRigthIconVisible, value); } }
        public bool IsBuyingPowerTextVisible { set { SetProperty(ref _isBuyingPowerTextVisible, value); } }
        public bool IsReviewButtonEnabled { set { SetProperty(ref _isReviewButtonEnabled, value); } }
        public string NumberOfShares { get => _numberOfShares; set { SetProperty(ref _numberOfShares, value); } }
        public string BuyingPowerText { get => _buyingPowerText; set { SetProperty(ref _buyingPowerText, value); } }
        public string ErrorMessageValidation { get => _errorMessageValidation; set { SetProperty(ref _errorMessageValidation, value); } }
        public double NumberofSharesValue { get => _numberofSharesValue; set { SetProperty(ref _numberofSharesValue, value); } }
        public decimal MarketPrice { get => _marketValue; set { SetProperty(ref _marketValue, value); } }
        public string Symbol { get => _symbol; set { SetProperty(ref _symbol, value); } }
        public decimal BalanceInAccount { get => _balanceInAccount; set { SetProperty(ref _balanceInAccount, value); } }
        public bool NumberOfSharesIsValid { set { SetProperty(ref _numberOfSharesIsValid, value); } }
        public ICommand GoToOrbisCommand { get => goToOrbisCommand; set { SetProperty(ref goToOrbisCommand, value); } }
        public string NumberOfSharesErrorMessage { get => _numberOfSharesErrorMessage; set { SetProperty(ref _numberOfSharesErrorMessage, value); } }
        public bool IsSharesOwnedVisible { set { SetProperty(ref _isSharesOwnedVisible, value); } }
        public bool IsBuyMutualFund { get => _isBuyMutualFund; set { SetProperty(ref _isBuyMutualFund, value); } }
        public bool IsTotalPriceValid { set { SetProperty(ref _isTotalPriceValid, value); } }
        public bool IsTotalPriceVisible { set { SetProperty(ref _isTotalPriceVisible, value); } }
        public bool IsCurrentAvailableBalanceVisible { set { SetProperty(ref _isCurrentAvailableBalanceVisible, value); } }
        public string TitlePage { get => _titlePage; set { SetProperty(ref _titlePage, value); } }
        public PortfolioPositionModel PositionDetail { get => _positionDetail; set { SetProperty(ref _positionDetail, value); } }
        public string TotalPriceErrorMessage { get => _totalPriceErrorMessage; set { SetProperty(ref _totalPriceErrorMessage, value); } }
        public string TotalPrice { get => _totalPrice; set { SetProperty(ref _totalPrice, value); } }
        public string BuyingPower { get => _buyingPower; set { SetProperty(ref _buyingPower, value); } }
        public string CurrentAvailableBalance { get => _currentAvailableBalance; set { SetProperty(ref _currentAvailableBalance, value); } }
        public decimal BuyingPowerValue { get => _buyingPowerValue; set { SetProperty(ref _buyingPowerValue, value); } }
        public decimal TotalPriceValue { get => _totalPriceValue; set { SetProperty(ref _totalPriceValue, value); } }
        public Equity Equity { get => _equity; set { SetProperty(ref _equity, value); } }
        public bool IsRefreshing { get => _isRefreshing; set { SetProperty(ref _isRefreshing, value); } }

        public HelperTextFlag[] TotalPriceHelperTextFlags { set { SetProperty(ref _totalPriceHelperTextFlags, value); } }

        public ICommand TotalPriceTextCommand { get => totalPriceTextCommand; set { SetProperty(ref totalPriceTextCommand, value); } }
        public ICommand NumberOfSharesTextCommand { get => numberOfSharesTextCommand; set { SetProperty(ref numberOfSharesTextCommand, value); } }
        public ICommand GoToReviewPageCommand { get => goToReviewPageCommand; set { SetProperty(ref goToReviewPageCommand, value); } }
        public ICommand RefreshCommand { get => refreshCommand; set { SetProperty(ref refreshCommand, value); } }

        public BuyAndSellMutualFundViewModel(ILayoutManagerDetails layoutManagerDetails,
                                             IOrbisServiceApiHandler orbisServiceApiHandler,
                                             INavigationService navigationService,
                                             IOrbisSSOHelper orbisSSOHelper,
                                             IResourceManager resourceManager,
                                             INightlyMaintenanceService nightlyMaintenanceService)
        {
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _navigationService = navigationService;
            _orbisSSOHelper = orbisSSOHelper;
            _resourceManager = resourceManager;

            // The maintenance service is only used here, so no reference to it is kept.
            nightlyMaintenanceService.AddPaging(this);
        }

        public sealed override void OnAppearing()
        {
            _isFromSecondaryNav = true;

            // With no buying power, the helper text is shown and the review stays disabled;
            // otherwise the right icon is shown instead of the text.
            if (_buyingPowerValue <= 0)
            {
                _isBuyingPowerTextVisible = true;
                _isReviewButtonEnabled = false;
            }
            else
            {
                _isRigthIconVisible = true;
                _isBuyingPowerTextVisible = false;
            }
        }

        public void CleanForm()
        {
            // Clears both entry boxes and the buying power text; the chained assignment gives each
            // of them the empty string.
            TotalPrice = _buyingPowerText = NumberOfShares = string.Empty;

            _isBuyingPowerTextVisible = _isReviewButtonEnabled = false;
            _totalPriceValue = 0;
            _numberofSharesValue = 0;

            _isRigthIconVisible = true;

            // MarketPrice is zeroed too, so TotalPriceTextAction rejects amounts with the
            // greater-than-zero message until a refresh brings a new quote.
            MarketPrice = 0;
        }

        public sealed override void InitializeCommands()
        {
            GoToOrbisCommand = new Command(async() => { await OrbisHelper.ExternalNavigation(_orbisServiceApiHandler, _layoutManagerDetails, _orbisSSOHelper, navigationService: _navigationService); });
            // The refresh logic is registered with CommandManager under the shared refresh action
            // name. RefreshCommand runs it through that name with a null argument, so
            // pull-to-refresh reaches the same registered action.
            CommandManager.RegisterAction(UdbGlobalConstants.Actions.RefreshCommand.Text, (obj) => RefreshAction(obj));            
            RefreshCommand = new Command(async () => { CommandManager.ExecuteAction(UdbGlobalConstants.Actions.RefreshCommand.Text, null); });
            // Both text commands receive the entry's raw text and do their own parsing.
            TotalPriceTextCommand = new Command<string>(TotalPriceTextAction);
            NumberOfSharesTextCommand = new Command<string>(NumberOfSharesTextAction);
            GoToReviewPageCommand = new Command(async () => await GoToReviewPageAsync());
        }

        /// <summary>
        /// The fund in the account, as the stock page hands it on (a buy or a sell): its price, the
        /// account's buying power, then the fund's quote read again.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Without a position there is nothing to trade, so the attributes are ignored and no
            // quote is requested.
            if (!query.TryGetValue(RouteConstants.PositionKey, out var value))
                return;
            // A missing buy key means sell. A value that is present goes through bool.Parse, which
            // accepts only true or false text, ignoring case.
            IsBuyMutualFund = query.TryGetValue(RouteConstants.IsBuyStockKey, out var isBuy) && bool.Parse(isBuy);
            var position = Newtonsoft.Json.JsonConvert.DeserializeObject<PortfolioPositionModel>(value);
            PositionDetail = position;
            Symbol = position.Symbol;
            // The position's MarketValue serves as the price until the quote in RefreshAction
            // replaces it.
            MarketPrice = position.MarketValue;
            var tradingOptions = position.InvesmentAccount?.TradingAccountOptions;
            // Buying power is read with the invariant culture, so "1500.50" means 1500.50 whatever
            // the device's locale. With no account, no options or no key it is 0, which
            // OnAppearing treats as no buying power.
            BuyingPowerValue = tradingOptions != null && tradingOptions.TryGetValue("LongBuyingPower", out var buyingPower) ? decimal.Parse(buyingPower, CultureInfo.InvariantCulture) : 0;
            // Shown in the current culture's currency format, for example $1,500.50 under en-US.
            BuyingPower = $"{_buyingPowerValue:C}";
            // RefreshAction is async void, so this call returns at its first await and the quote
            // arrives later. Symbol is set above because the lookup uses it.
            RefreshAction(null);
        }

        /// <summary>
        /// The review opens once the amount and the shares pass their checks, with the order (kept
        /// in the device's preferences too, where the review reads it again as it appears).
        /// </summary>
        private async System.Threading.Tasks.Task GoToReviewPageAsync()
        {
            // The flag holds the last result of ValidateInformation, so a tap while either box
            // fails its checks does nothing.
            if (!_isReviewButtonEnabled)
                return;
            // The order carries the symbol as fund code, the share count cast from double to
            // decimal, the account number (null without a position), and Buy or Sell from the
            // direction flag.
            var order = Newtonsoft.Json.JsonConvert.SerializeObject(new MutualFundOrder
            {
                FundCode = _symbol,
                TransactionQuantity = (decimal)_numberofSharesValue,
                AccountNumber = _positionDetail?.AccountNumber,
                Transaction = _isBuyMutualFund ? Jalvitor.Udb.Models.Enums.TradingTransactionType.Buy : Jalvitor.Udb.Models.Enums.TradingTransactionType.Sell
            });
            // The same serialized order is saved under the order request key and is also passed in
            // the navigation parameters.
            Jalvitor.Udb.Mobile.Core.Services.General.Preferences.Set(ConstantsSecurities.OrderRequest, order);
            // The asset name falls back to the symbol when the position has no name. Both
            // direction flags are sent, always as opposites of each other.
            await _navigationService.NavigateTo<BuyAndSellMutualFundReviewViewModel>(new Dictionary<string, object>
            {
                { ConstantsNavigation.AssetName, _positionDetail?.AssetName ?? _symbol },
                { ConstantsNavigation.OrderRequest, order },
                { ConstantsNavigation.OriginalInvestmentAmount, _totalPriceValue },
                // No service gives a fund's minimum investment.
                { ConstantsNavigation.FundMinimum, null },
                { ConstantsNavigation.IsMutualFundBuyOrder, _isBuyMutualFund },
                { ConstantsNavigation.IsMutualFundSellOrder, !_isBuyMutualFund },
                { nameof(Equity), _equity }
            });
        }

        public async void RefreshAction(object obj)
        {
            // The quote is fetched by symbol on every refresh, and the stored Equity is later
            // passed on to the review page.
            var equity = await Equity.GetEquityInformation(_symbol);

            Equity = equity;
            // The new price replaces the earlier one, and the branches below recompute whichever
            // value the user did not type.
            MarketPrice = equity.Price;

            // A typed dollar amount is kept and the shares follow the new price: 100 at 25.50
            // gives 3.9215… shares, shown as 3.92.
            if (_isTotalPriceValid)
            {
                // The decimal quotient goes through text to become a double. NumberofSharesValue
                // keeps the full precision, and only the displayed text is rounded to two places.
                NumberofSharesValue = double.Parse($"{_totalPriceValue / _marketValue}");
                NumberOfShares = string.Format(CultureInfo.InvariantCulture, $"{_numberofSharesValue:0.00}");
            }
            else if (_numberOfSharesIsValid)
            {
                // Typed shares are kept and the dollar total follows the new price: 4 shares at
                // 25.50 give 102.00, shown in the current culture's currency format.
                TotalPriceValue = decimal.Parse($"{_marketValue * (decimal)_numberofSharesValue}");
                TotalPrice = $"{_totalPriceValue:C}";
            }
            else
            {
                // When neither box holds a valid edit, the total still comes from the stored share
                // count, which is 0 after CleanForm.
                TotalPriceValue = (decimal)_numberofSharesValue * _marketValue;

                TotalPrice = $"{_totalPriceValue:C}";
            }

            // Clears the pull-to-refresh indicator. This line is reached only when the quote
            // lookup and the arithmetic above complete without throwing.
            IsRefreshing = false;
        }
        public void ValidateInformation()
        {
            // Both helpers receive this view model, and both must pass for the review to be
            // enabled. The share check runs only after the price check passes.
            if (BuyAndSellMutualFundHelper.ValidateTotalPriceAndMarket(this, _marketValue))
                if (BuyAndSellMutualFundHelper.ValidateNumberOfSharesAndAccount(this))
                    _isReviewButtonEnabled = true;
                else
                    _isReviewButtonEnabled = false;
            else
                _isReviewButtonEnabled = false;
        }
        public void TotalPriceTextAction(string value)
        {
            // Parsing uses the current culture. For example, 100 at a price of 20 gives 5 shares,
            // shown as 5.00.
            if (decimal.TryParse(value, out decimal amount))
            {
                // A price of zero or less, as after CleanForm or before any quote, cannot convert
                // dollars to shares. In that case only the error message is set, and the share box
                // is left as it was.
                if (_marketValue > 0)
                {
                    // Marks the dollar box as the source, so a later refresh recomputes shares
                    // instead of the total.
                    _numberOfSharesIsValid = false;
                    TotalPriceValue = amount;

                    // Without layout details the division is skipped, and the previous share count
                    // is shown again.
                    if (_layoutManagerDetails != null)
                        NumberofSharesValue = double.Parse($"{_totalPriceValue / _marketValue}");

                    NumberOfShares = string.Format(CultureInfo.InvariantCulture, $"{_numberofSharesValue:0.00}");
                    NumberOfSharesErrorMessage = string.Empty;
                    _isTotalPriceValid = true;
                }
                else
                    TotalPriceErrorMessage = _resourceManager.GetString(AppResources.BuyMutualFundPriceGreaterZeroText);

                // Validation runs for every amount that parses, including the rejected zero-price
                // case.
                ValidateInformation();
            }
            else
            {
                // Text that does not parse, including an empty box, clears the amount and the
                // share box. Validation is not rerun here, so the review flag keeps its last
                // value.
                _isTotalPriceValid = false;
                TotalPriceValue = 0;
                NumberOfSharesErrorMessage = string.Empty;
                NumberOfShares = string.Empty;
            }
        }
        public void NumberOfSharesTextAction(string value)
        {
            // The validation message field is cleared at the start of every share edit.
            _errorMessageValidation = string.Empty;

            // Typing shares marks the share box as the source and sets the dollar total to price
            // times shares, so with a price of 0 the total is 0.
            if (double.TryParse(value, out double amount))
            {
                _isTotalPriceValid = false;
                _numberofSharesValue = amount;
                
                TotalPriceValue = (decimal)_numberofSharesValue * _marketValue;
                TotalPrice = string.Format("{0:C}", _totalPriceValue);
                TotalPriceErrorMessage = string.Empty;

                _numberOfSharesIsValid = true;

                // The typed count is copied into the buy landing layout and into the sell landing
                // layout, each only while that layout reports no share count of its own.
                if (_layoutManagerDetails != null)
                    if (_layoutManagerDetails.Get().BuyMutualFundLanding.HasNumberOfShares == false)
                        _layoutManagerDetails.Get().BuyMutualFundLanding.NumberOfShares = amount.ToString();

                if (_layoutManagerDetails != null)
                    if (_layoutManagerDetails.Get().SellMutualFundLanding.HasNumberOfShares == false)
                        _layoutManagerDetails.Get().SellMutualFundLanding.NumberOfShares = amount.ToString();
            }
            else
            {
                // Text that does not parse clears the total text but leaves the stored share count
                // and dollar value; validation still runs below.
                _numberOfSharesIsValid = false;
                NumberOfSharesErrorMessage = string.Empty;
                TotalPrice = string.Empty;
            }

            ValidateInformation();
        }

        /// <summary>
        /// Adds each order's share count to the running pending total. The total is not reset here,
        /// so repeated calls keep adding to it.
        /// </summary>
        private void LoadOrders(IEnumerable<Order> orders)
        {
            foreach (var item in orders)
            {
                try
                {
                    // A Shares value that does not parse leaves resultShares at 0, so that order
                    // adds nothing.
                    double.TryParse(item.Shares, out double resultShares);
                    _numberOfPendingOrders += resultShares;
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
