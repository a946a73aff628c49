using Jalvitor.Udb.Models.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Jalvitor.Udb.Models.Trading;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Screen-facing view of the brokerage calls. Implementations pass a "Class.Method" label to
    /// TryExecuteAsync for each call.
    /// </summary>
    public partial interface IOrbisServiceApiHandler
    {
        Task<PortfolioOverview> GetPortfolioOverview(string accountNumber, CancellationToken cancellationToken);
        Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetBalanceHistory(BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancellationToken);
        /// <summary>
        /// delayed is passed through to the service to choose the kind of quote.
        /// </summary>
        Task<Equity> GetEquity(string symbol, bool delayed, CancellationToken cancellationToken, IErrorNotificationManager errorNotificationManager);
        /// <summary>
        /// hasCripto keeps crypto results when true. The result is deduplicated, ordered by
        /// InstrumentId and holds at most 3000 entries.
        /// </summary>
        Task<List<SearchEquitiesResponse>> SearchEquities(string searchParam, bool hasCripto, CancellationToken cancellationToken);
        Task<IEnumerable<Order>> GetOrders(string accountNumber, string symbol, TradingTypeList? tradinTypeList, CancellationToken cancellationToken);
        Task<OrderPreviewResponse?> PreviewOrder(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken);
        Task<PlaceOrderResponse> PlaceOrder(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken);
        /// <summary>
        /// Same query as GetOrders, returned as a concrete List.
        /// </summary>
        Task<List<Order>> GetOrdersList(string accountNumber, string symbol, TradingTypeList? tradingTypeList, CancellationToken cancellationToken);
        Task<IEnumerable<EquityHistory>> GetEquityHistory(string symbol, DateTime from, DateTime to, CancellationToken cancellationToken);
        Task<PortfolioAccountInformation> GetPortfolioAccount(string accountNumber, CancellationToken cancellationToken);
        Task<OrderPreviewResponse?> PreviewOrder(MutualFundOrder order, CancellationToken cancellationToken);
        /// <summary>
        /// Null from or to means that side of the range is open. An empty sequence is returned
        /// instead of null.
        /// </summary>
        Task<IEnumerable<PortfolioActivity>> GetPortfolioActivityHistory(string accountNumber, DateTime? from, DateTime? to, CancellationToken cancellationToken);
        /// <summary>
        /// Open bounds are date-truncated; the result is never null.
        /// </summary>
        Task<IEnumerable<Activity>> GetPortfolioActivity(string accountNumber, DateTime? from, DateTime? to, CancellationToken cancellationToken);
        Task<IEnumerable<ExchangeAgreement>> GetMutualFundExchangeAgreements(CancellationToken cancellationToken);
        Task<CancelOrderResponse> CancelOrderSubmit(CancelOrderRequest orderRequest, CancellationToken cancellationToken);


		/// <summary>The user's orders of one instrument, in every brokerage account.</summary>
		async Task<List<Order>> GetOrdersForEquity(string symbol) => (await GetAllOrdersAsync()).Where(order => order.Symbol == symbol).ToList();
    }
}
