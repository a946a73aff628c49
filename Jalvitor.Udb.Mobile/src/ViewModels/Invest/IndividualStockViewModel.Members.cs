using Jalvitor.Udb.Mobile.Core.Commands;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;
using Timer = System.Timers.Timer;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The stock's page: the quote refreshed while it shows, the chart of the time range chosen, the
    /// open orders of the stock, the account it is held in, and the live-quote (elite) state.
    /// </summary>
    public sealed partial class IndividualStockViewModel
    {
        private Timer _timer;
        private Header _header;
        private bool _isSegmentedControlAdjustedToScreenWidthRequest;
        private bool _isDelayed;
        private FooterMessage _footerMessageProperty;
        private FooterMessageType _footerType;
        private bool _isJalvitorEliteErrorVisible;
        private readonly ValueIndicatorDescriptors _localValueIndicatorDescriptors = new ValueIndicatorDescriptors();

        public Header Header { get => _header; set => SetProperty(ref _header, value); }
        public bool IsSegmentedControlAdjustedToScreenWidthRequest { get => _isSegmentedControlAdjustedToScreenWidthRequest; set => SetProperty(ref _isSegmentedControlAdjustedToScreenWidthRequest, value); }
        public bool IsDelayed { get => _isDelayed; set => SetProperty(ref _isDelayed, value); }
        public FooterMessage FooterMessageProperty { get => _footerMessageProperty; set => SetProperty(ref _footerMessageProperty, value); }
        public FooterMessageType FooterType { get => _footerType; set => SetProperty(ref _footerType, value); }
        public bool IsJalvitorEliteErrorVisible { get => _isJalvitorEliteErrorVisible; set => SetProperty(ref _isJalvitorEliteErrorVisible, value); }

        /// <summary>Money shows in US dollars.</summary>
        private static CultureInfo DesiredCurrencyCultureInfo => CultureInfo.GetCultureInfo("en-US");

        /// <summary>The live-quote timer's handler comes off as the page goes or shows again.</summary>
        private void UnsubscribeEvents() => this._jalvitorEliteTimer?.Stop();

        /// <summary>Each tick reads the stock's quote again and shows it.</summary>
        private async void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            var equity = await this._orbisServiceApiHandler.GetEquityAsync(this._symbol);
            if (equity == null)
                return;
            this._mainThreadService.RunOnMainThread(() =>
            {
                this.Equity = equity;
                this.SetProperties(equity);
            });
        }

        private void ShowJalvitorEliteErrorAlert(bool isVisible) => this.IsJalvitorEliteErrorVisible = isVisible;

        private void ShowJalvitorEliteError() => this._errorService.ShowErrorAlertAsync();

        private static ValueIndicatorDescriptor CreateValueIndicatorDescriptor(Color color, string colorKey, string textKey)
            => new ValueIndicatorDescriptor { Color = color, ColorKey = colorKey, Label = TextResources.ResourceManager.GetString(textKey) };

        /// <summary>The change's text (its amount in dollars) and whether it went up, down or stayed, against the reference.</summary>
        private (string, ValueMovementType) GetPerformanceInformationLabel(double value, double reference)
            => (Math.Abs(value).ToString("C", DesiredCurrencyCultureInfo),
                value > reference ? ValueMovementType.Increased : value < reference ? ValueMovementType.Decreased : ValueMovementType.NotChanged);

        /// <summary>The stock's orders still open.</summary>
        private static IEnumerable<OrderOption> GetOrderOptions(IEnumerable<Order> orders)
            => (orders ?? Enumerable.Empty<Order>())
                .Where(o => o.Status?.Code != JalvitorOrderStatus.Filled && o.Status?.Code != JalvitorOrderStatus.Cancelled && o.Status?.Code != JalvitorOrderStatus.PendingCancel)
                .Select(o => new OrderOption(o.Reference, o.OrderType, o.Category?.Description, o.Quantity, o.Symbol, o.Status?.Description));

        /// <summary>The quote's mutual fund trading is on where the bank's settings say so.</summary>
        private async Task<IEnumerable<Jalvitor.Udb.Models.Configuration.Settings>> IsPublicTradingActive()
            => (await this._configurationApiHandler.GetSettingsAsync(CancellationToken.None) ?? new List<Jalvitor.Udb.Models.Configuration.Settings>())
                .Where(s => s.Name == nameof(IsPublicTradingActive) && bool.TryParse(s.Value, out var on) && on);

        private Task<IEnumerable<EquityHistory>> GetEquityHistory(DateTime from)
            => this._orbisServiceApiHandler.GetEquityHistory(this._symbol, from, DateTime.Today, CancellationToken.None);

        /// <summary>The first day of the time range chosen.</summary>
        private DateTime GetRequestDateBySelectedFilter()
            => this._selectedTimeRangeFilter switch
            {
                TimeRangeFilters.TenDays => DateTime.Today.AddDays(-10),
                TimeRangeFilters.ThirtyDays => DateTime.Today.AddDays(-30),
                _ => DateTime.Today
            };

        private async Task OnSelectedTimeFilter(SelectionChangedModel selection)
        {
            if (!Enum.TryParse<TimeRangeFilters>(selection?.Text, out var filter))
                return;
            this.SelectedTimeRangeFilter = filter;
            this.LoadChartData(await this.GetEquityHistory(this.GetRequestDateBySelectedFilter()));
        }

        /// <summary>The brokerage account the stock is held in, as the back end has it (its cash to buy with).</summary>
        private async void FetchBankingInformation()
        {
            var accounts = await this._orbisServiceApiHandler.GetInvestmentAccountsAsync();
            var account = accounts?.SelfDirected?.FirstOrDefault(a => a.AccountNumber == this._accountNumber);
            if (account != null)
            {
                account.Position ??= this._portfolioDetails;
                this.Account = account;
            }
        }

        private sealed record OrderOption(string Id, string OrderType, string Side, double Quantity, string Symbol, string OrderStatus);
    }

    /// <summary>The look of a rise, fall or no change (its colour and text), by kind.</summary>
    public sealed class ValueIndicatorDescriptors : Dictionary<ValueMovementType, ValueIndicatorDescriptor>
    {
        /// <summary>Commands are made again as the page opens: a kind keeps its latest look.</summary>
        public new void Add(ValueMovementType key, ValueIndicatorDescriptor value) => this[key] = value;
    }

    public sealed class ValueIndicatorDescriptor
    {
        public Color Color { get; set; }
        public string ColorKey { get; set; }
        public string Label { get; set; }
    }

    public static class ValueIndicatorExtensions
    {
        /// <summary>The change's size and the kind of movement it is.</summary>
        public static (double Value, ValueMovementType Movement) GetAbsoluteValueIndicator(this decimal change, IDictionary<ValueMovementType, ValueIndicatorDescriptor> descriptors)
            => ((double)Math.Abs(change), change > 0 ? ValueMovementType.Increased : change < 0 ? ValueMovementType.Decreased : ValueMovementType.NotChanged);

        public static void Iter<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }
    }

    public sealed class Header
    {
        public string Label { get; set; }
    }

    public enum FooterMessageType
    {
        LastPrice,
        FromMagicSpace
    }

    /// <summary>The quote's footer: when it was priced and where the price comes from.</summary>
    public sealed class FooterMessage
    {
        public DateTime AsOf { get; set; }
        public string Source { get; set; }
    }

    public sealed class PayloadReference
    {
        public string EquityPriceSource => TextResources.ResourceManager.GetString(nameof(EquityPriceSource));
    }

    public sealed class PriceDataModel
    {
        public string Endpoint { get; set; }
        public object ResponseModel { get; set; }
    }

    /// <summary>A segment chosen: its text.</summary>
    public sealed class SelectionChangedModel
    {
        public string Text { get; set; }
    }

    public static class Colors
    {
        public static readonly Color GrayChart = Color.Gray;
        public static readonly Color GreenChart = Color.Green;
        public static readonly Color RedChart = Color.Red;
    }

    public static class AppColorKeys
    {
        public const string JalvitorNeutralIndicatorColor = nameof(JalvitorNeutralIndicatorColor);
        public const string JalvitorIncreasedIndicatorColor = nameof(JalvitorIncreasedIndicatorColor);
        public const string JalvitorDecreasedIndicatorColor = nameof(JalvitorDecreasedIndicatorColor);
    }

    public static class AppStringKeys
    {
        public const string JalvitorNeutralIndicatorLabel = nameof(JalvitorNeutralIndicatorLabel);
        public const string JalvitorIncreasedIndicatorLabel = nameof(JalvitorIncreasedIndicatorLabel);
        public const string JalvitorDecreasedIndicatorLabel = nameof(JalvitorDecreasedIndicatorLabel);
    }

    public static class AppResourceKeys
    {
        public const string ExchangeOrderHeaderKey = nameof(ExchangeOrderHeaderKey);
        public const string InvestHeaderKey = nameof(InvestHeaderKey);
    }

    public static class ResourceLabelKeys
    {
        public const string BUY_SELL_PANEL = nameof(BUY_SELL_PANEL);
        public const string INFORMATIONAL_FOOTER_LABEL = nameof(INFORMATIONAL_FOOTER_LABEL);
    }

    public static class MagicSpaceNavigationRelativePath
    {
        public const string PriceDataPage = nameof(PriceDataPage);
    }

    public static class AnalyticsLabels
    {
        public const string LABEL_BUY_SELL_CLICK = nameof(LABEL_BUY_SELL_CLICK);
        public const string ACTION_SELECT = nameof(ACTION_SELECT);
    }

    /// <summary>The analytics event of a tap: its label and action.</summary>
    public sealed class PrisatixRequest
    {
        public string Label { get; set; }
        public PrisatixEventModel Event { get; set; }
    }

    public sealed class PrisatixEventModel
    {
        public string TitleReference { get; set; }
    }

    public static class LogTypes
    {
        /// <summary>The session's analytics events, in the order they happened.</summary>
        public static readonly List<PrisatixRequest> SessionData = new List<PrisatixRequest>();

        public static void AddSessionDataTracker(PrisatixRequest request)
        {
            lock (SessionData)
                SessionData.Add(request);
        }
    }

    public enum JalvitorEliteRequestStatus
    {
        NotCheckedYet,
        Processing,
        Finished,
        TimeOut,
        UnknownError
    }

    public enum JalvitorTransactionType
    {
        NewOrder
    }

    /// <summary>
    /// Opens the buy form on the stock the page shows (its view model is the parameter): its symbol,
    /// the price it is asked at and the account it is held in; a mutual fund's form for a fund.
    /// </summary>
    public class BuyCommand : ICommand
    {
        private readonly INavigationService _navigationService;

        public BuyCommand(INavigationService navigationService, IResourceManager resourceManager, IAccountApiHandler accountApiHandler, IPreferencesService preferencesService)
        {
            _navigationService = navigationService;
        }

        protected virtual bool IsBuy => true;

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public async void Execute(object parameter)
        {
            if (!(parameter is IndividualStockViewModel stock) || stock.Equity == null)
                return;
            var position = new PortfolioPositionModel
            {
                Symbol = stock.Equity.Symbol,
                AssetName = stock.Equity.Name,
                MarketValue = stock.Equity.Offer ?? stock.Equity.LastPrice,
                AccountNumber = stock.Account?.AccountNumber,
                InvesmentAccount = stock.Account,
                Shares = (int)(stock.Account?.Position?.SharesOwned ?? 0)
            };
            // A mutual fund opens the fund's form, given the same values as its query.
            if (stock.IsMutualFund)
            {
                await _navigationService.NavigateToAsync<BuyAndSellMutualFundViewModel>(new Dictionary<string, object> { [RouteConstants.IsBuyStockKey] = IsBuy, [RouteConstants.PositionKey] = position });
                return;
            }
            await _navigationService.NavigateToAsync<BuyAndSellStockViewModel>(new[]
            {
                new KeyValuePair<string, object>(RouteConstants.IsBuyStockKey, IsBuy),
                new KeyValuePair<string, object>(RouteConstants.PositionKey, position)
            });
        }
    }

    /// <summary>Opens the sell form on the stock the page shows.</summary>
    public sealed class SellCommand : BuyCommand
    {
        public SellCommand(INavigationService navigationService, IResourceManager resourceManager, IAccountApiHandler accountApiHandler, IPreferencesService preferencesService)
            : base(navigationService, resourceManager, accountApiHandler, preferencesService) { }

        protected override bool IsBuy => false;
    }
}
