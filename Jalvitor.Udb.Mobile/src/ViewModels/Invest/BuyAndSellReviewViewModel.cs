using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enums;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using OrderType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest.OrderType;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The order the review is handed by the buy and sell form, and its placing on confirmation.
    /// </summary>
    public sealed partial class BuyAndSellReviewViewModel
    {
        /// <summary>
        /// The order of the form's values (RouteConstants keys, each JSON).
        /// </summary>
        private OrderRequest ToOrderRequest(IDictionary<string, string> query)
        {
            T Value<T>(string key) => query.TryGetValue(key, out var value) && value != null
                ? JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(value)) : default;
            var orderType = Enum.TryParse<OrderType>(Value<string>(RouteConstants.SelectedOrderTypeKey), out var type) ? type : OrderType.Market;
            var fillType = Enum.TryParse<TradingFillType>(Value<string>(RouteConstants.SelectedFillTypeKey), out var fill) ? fill : TradingFillType.AllOrNone;
            var isBuy = Value<bool>(RouteConstants.IsBuyStockKey);
            int.TryParse(Value<string>(RouteConstants.NumberOfSharesKey), out var shares);
            Symbol = Value<string>(RouteConstants.Symbol);
            IsJalvitorElite = Value<bool>(RouteConstants.JalvitorEliteKey);
            MarketLimitValue = orderType == OrderType.Market ? Value<decimal>(RouteConstants.MarketPriceKey) : Value<decimal>(RouteConstants.LimitPriceKey);
            // The form estimates a market order only (0 before its quote came); another, or one not
            // estimated, costs its shares at its limit or quote. Fill type and good until in the
            // confirmation's words.
            EstimatedCostValue = orderType == OrderType.Market && Value<decimal?>(RouteConstants.EstimatedCostKey) is decimal estimate and not 0 ? estimate : shares * MarketLimitValue;
            FillTypeValue = fillType.FillTypeDescription();
            GoodUntilValue = Jalvitor.Udb.Login.Core.Enums.EnumExtensions.GetDescription(Value<GoodUntilEnum?>(RouteConstants.GoodUntilKey) ?? GoodUntilEnum.GoodForDay);
            return new OrderRequest
            {
                AccountNumber = Value<string>(RouteConstants.AccountIdKey),
                Symbol = Symbol,
                Asset = Symbol,
                OrderType = orderType,
                Transaction = isBuy ? TradingTransactionType.Buy : TradingTransactionType.Sell,
                IsBuyStock = isBuy,
                Quantity = shares,
                NumberOfShares = shares,
                FillType = fillType,
                FillTypeEnum = fillType,
                GoodUntilEnum = Value<GoodUntilEnum?>(RouteConstants.GoodUntilKey),
                GoodUntil = Value<GoodUntilEnum?>(RouteConstants.GoodUntilKey) ?? GoodUntilEnum.GoodForDay,
                LimitPrice = orderType == OrderType.Market ? null : MarketLimitValue,
                MarketValue = MarketLimitValue,
                EstimatedCost = EstimatedCostValue,
                IsJalvitorElite = IsJalvitorElite
            };
        }

        /// <summary>
        /// Places the reviewed order in its account (the first brokerage account when the form had
        /// none); the reference the back end gives stays with the order, and its status: filled as
        /// the back end holds it, else accepted.
        /// </summary>
        private async Task PlaceOrderAsync()
        {
            _orderRequest.AccountNumber ??= _investmentAccount?.AccountNumber;
            var placed = await _orbisServiceApiHandler.PlaceOrder(_orderRequest, CancellationToken.None);
            _orderRequest.OrderReference = placed?.OrderReference;
            var order = (await _orbisServiceApiHandler.GetOrderByOrderNumber(placed?.OrderReference))?.Output?.FirstOrDefault();
            _orderRequest.Status = order?.Status?.Code == nameof(Jalvitor.Elrilia.Models.Enums.OrderStatus.Filled) ? Jalvitor.Elrilia.Models.Enums.OrderStatus.Filled : Jalvitor.Elrilia.Models.Enums.OrderStatus.Accepted;
        }

        /// <summary>The instrument's last price and the time it was quoted.</summary>
        private async Task GetPricingAsync()
        {
            var equity = await _orbisServiceApiHandler.GetEquityAsync(_symbol);
            LastPrice = equity?.LastPrice ?? LastPrice;
            LastUpdatedDate = equity?.AsOfDate ?? LastUpdatedDate;
        }

        private static void TrackPrisatixAction(string action) => Analytics.TrackEvent(action);

        private Task TrackAndShowErrorAsync(Exception exception)
        {
            _errorService.TrackError(exception, false, GetType().Name);
            return _errorService.ShowAsync(exception);
        }
    }
}
