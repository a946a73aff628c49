using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Utilities;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// What the buy and sell form is handed and the checks it calls on itself.
    /// </summary>
    public sealed partial class BuyAndSellStockViewModel
    {
        private string _prevInputType;

        public string AccountId => _investmentAccount?.AccountNumber;

        /// <summary>
        /// The opener hands on the position (its symbol, price and account) under
        /// RouteConstants.PositionKey and whether it buys under RouteConstants.IsBuyStockKey, as
        /// pairs (not as the page's query: the form's query is the sheet a choice came from).
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
        {
            if (!(parameter is IEnumerable<KeyValuePair<string, object>> pairs))
                return;
            var values = System.Linq.Enumerable.ToDictionary(pairs, pair => pair.Key, pair => pair.Value);
            IsBuyStock = values.TryGetValue(RouteConstants.IsBuyStockKey, out var isBuy) && isBuy is true;
            if (values.TryGetValue(RouteConstants.PositionKey, out var value) && value is PortfolioPositionModel position)
            {
                PositionDetail = position;
                Symbol = position.Symbol;
                MarketPrice = position.MarketValue;
                _investmentAccount = position.InvesmentAccount;
            }
        }

        /// <summary>
        /// Tells the view of every value, the fields written directly among them.
        /// </summary>
        private void UpdatePageState() => OnPropertyChanged(string.Empty);

        /// <summary>
        /// The shares are a whole number above zero; a buy costs them at the market price (the
        /// limit price for other orders) within the account's buying power, and a sell, with the
        /// shares of the open orders, stays within the shares held.
        /// </summary>
        private bool ValidateNumberOfSharesAsync(long numberOfShares, double sharesOnPendingOrders, decimal limitPrice,
            decimal marketPrice, decimal accountBalance, TradingFieldType? fieldType)
        {
            if (!Validator.GetInstance().ValidateInformation(numberOfShares.ToString(), marketPrice, fieldType ?? TradingFieldType.NumberOfShares, new ErrorModel()))
                return false;
            return IsBuyStock
                ? numberOfShares * (SelectedOrderTypeItem is OrderType.Market ? marketPrice : limitPrice) <= accountBalance
                : numberOfShares + sharesOnPendingOrders <= (PositionDetail?.Shares ?? 0);
        }

        private static bool ValidatePriceType(string price, decimal marketPrice, OrderType priceType)
            => priceType == OrderType.Market || Validator.GetInstance().ValidateInformation(price, marketPrice, TradingFieldType.LimitAndStopPrice, new ErrorModel());

        /// <summary>
        /// An order under the clearing-fee ceiling would be charged the fee; one at it is a partial
        /// order.
        /// </summary>
        private static TradingRequirement ValidateNLSRequirements(AllOrNothingExchangeOptions result, decimal? clearingFees)
            => new TradingRequirement
            {
                IsValid = result != AllOrNothingExchangeOptions.NlsUnderMaxClearingFee,
                IsValidStringHasNls = result == AllOrNothingExchangeOptions.NlsAsMaxClearingFeeRequirement
            };

        private static TradingRequirement ValidateExchangeFeesRequirements(AllOrNothingExchangeOptions result, decimal exchangeFeeRequirement)
            => new TradingRequirement
            {
                IsValid = result != AllOrNothingExchangeOptions.NlsUnderMaxClearingFee,
                IsValidExchangeValid = result == AllOrNothingExchangeOptions.NlsAsMaxClearingFeeRequirement && exchangeFeeRequirement > 0
            };

        private IEnumerable<string> GetAllAccountsIds() => new[] { AccountId };

        /// <summary>
        /// A market order takes the live quote again.
        /// </summary>
        private Task ExecuteFunctionAsync(int orderType)
            => (OrderType)orderType == OrderType.Market ? UpdateEquityAsync() : Task.CompletedTask;
    }

    /// <summary>
    /// A fee check's outcome for the trade form.
    /// </summary>
    public sealed class TradingRequirement
    {
        public bool IsValid { get; set; }
        public bool IsValidStringHasNls { get; set; }
        public bool IsValidExchangeValid { get; set; }
    }
}
