/*
 * Declares the asynchronous Orbis trading calls the handler class implements, and adds default
 * methods built on them. The position and order views find a self-directed account by the
 * request's id through GetInvestmentAccountsAsync and fetch that account's orders through
 * GetOrdersList. They then shape the result and pass it to an onSuccess callback instead of
 * returning it. Positions net filled buys against filled sells per symbol and price each nonzero
 * holding with GetEquityAsync, so there is one quote call per held symbol.
 */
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
    public partial interface IOrbisServiceApiHandler
    {
        Task<PortfolioOverview> GetPortfolioOverview(string accountNumber, CancellationToken cancellationToken);
        Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetBalanceHistory(BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancellationToken);
        Task<Equity> GetEquity(string symbol, bool delayed, CancellationToken cancellationToken, IErrorNotificationManager errorNotificationManager);
        Task<List<SearchEquitiesResponse>> SearchEquities(string searchParam, bool hasCripto, CancellationToken cancellationToken);
        /// <summary>
        /// The implementation returns whatever TryExecuteAsync yields, which can be null;
        /// GetOrdersList is the variant whose implementation turns null into an empty list.
        /// </summary>
        Task<IEnumerable<Order>> GetOrders(string accountNumber, string symbol, TradingTypeList? tradinTypeList, CancellationToken cancellationToken);
        Task<OrderPreviewResponse?> PreviewOrder(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken);
        Task<PlaceOrderResponse> PlaceOrder(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken);
        Task<List<Order>> GetOrdersList(string accountNumber, string symbol, TradingTypeList? tradingTypeList, CancellationToken cancellationToken);
        Task<IEnumerable<EquityHistory>> GetEquityHistory(string symbol, DateTime from, DateTime to, CancellationToken cancellationToken);
        Task<PortfolioAccountInformation> GetPortfolioAccount(string accountNumber, CancellationToken cancellationToken);
        /// <summary>
        /// Mutual fund overload of PreviewOrder; equity previews go through the PlaceOrderRequest
        /// overload.
        /// </summary>
        Task<OrderPreviewResponse?> PreviewOrder(MutualFundOrder order, CancellationToken cancellationToken);
        /// <summary>
        /// In the implementation a null from or to widens the range to the DateTime extremes, and a
        /// null service result becomes an empty sequence.
        /// </summary>
        Task<IEnumerable<PortfolioActivity>> GetPortfolioActivityHistory(string accountNumber, DateTime? from, DateTime? to, CancellationToken cancellationToken);
        Task<IEnumerable<Activity>> GetPortfolioActivity(string accountNumber, DateTime? from, DateTime? to, CancellationToken cancellationToken);
        Task<IEnumerable<ExchangeAgreement>> GetMutualFundExchangeAgreements(CancellationToken cancellationToken);
        Task<CancelOrderResponse> CancelOrderSubmit(CancelOrderRequest orderRequest, CancellationToken cancellationToken);


		/// <summary>The user's orders of one instrument, in every brokerage account.</summary>
		/// <summary>
		/// The holdings of the brokerage account the request names by id: what its filled orders
		/// bought, less what they sold, each valued at its instrument's quote.
		/// </summary>
		async void GetPortfolioPositions(PortfolioPositionsRequest request, Action<IEnumerable<PortfolioPositionsResponse>> onSuccess)
		{
			// Matches the request id against self-directed accounts only; when none matches,
			// account is null and a null account number is passed on to GetOrdersList.
			var account = (await GetInvestmentAccountsAsync())?.SelfDirected?.FirstOrDefault(a => a.AccountId == request.AccountId);
			var positions = new List<PortfolioPosition>();
			// Only filled orders count toward holdings, grouped so each symbol yields at most one
			// position.
			foreach (var held in (await GetOrdersList(account?.AccountNumber, null, null, CancellationToken.None) ?? new List<Order>())
				.Where(order => order.Status?.Code == "Filled")
				.GroupBy(order => order.Symbol))
			{
				// Buys are kept in a list because they feed both the net quantity and the average
				// cost below.
				var bought = held.Where(order => order.Category?.Code == TradingTransactionType.Buy.ToString()).ToList();
				// Net quantity is buy quantity minus sell quantity, and orders of any other
				// category add nothing. Buys of 10 and 5 with a sell of 4 give 11, a long holding;
				// a sell of 20 would give -9, shown as a short of 9.
				var quantity = (decimal)(bought.Sum(order => order.Quantity) - held.Where(order => order.Category?.Code == TradingTransactionType.Sell.ToString()).Sum(order => order.Quantity));
				// A fully closed symbol gets no position and no quote request.
				if (quantity == 0)
					continue;
				// Quotes are awaited one symbol at a time; a null quote leaves name and CUSIP null
				// and prices the holding at 0.
				var equity = await GetEquityAsync(held.Key);
				// Shares truncates the absolute quantity, so 2.5 becomes 2. MarketValue is
				// absolute quantity times last price. AverageCost is total buy amount over total
				// buy quantity: amounts 1000 and 550 over 10 and 5 shares give 1550 / 15, about
				// 103.33. With no buys (a pure short) it is null. Each position carries a single
				// lot numbered 1.
				positions.Add(new PortfolioPosition
				{
					Symbol = held.Key, AssetName = equity?.StockName, Equity = equity, AccountNumber = account.AccountNumber,
					Qty = System.Math.Abs(quantity), Shares = (int)System.Math.Abs(quantity), Side = quantity < 0 ? "S" : "L",
					Cusip = equity?.Cusip, UpdatedPrice = equity?.LastPrice ?? 0, Price = equity?.LastPrice ?? 0,
					MarketValue = System.Math.Abs(quantity) * (equity?.LastPrice ?? 0),
					AverageCost = bought.Count == 0 ? null : bought.Sum(order => order.Amount) / (decimal)bought.Sum(order => order.Quantity),
					Lots = new List<PositionLot> { new PositionLot { SLOT = 1 } }
				});
			}
			// Exactly one response is delivered for the account, even when the position list is
			// empty.
			onSuccess(new[] { new PortfolioPositionsResponse { AccountId = request.AccountId, Positions = positions } });
		}

		/// <summary>The orders of the brokerage account the request names by id, of its statuses (open: not yet filled or cancelled).</summary>
		async void GetAllOrders(OrdersRequest request, Action<GetAllOrdersResponse> onSuccess)
		{
			// Unlike the position lookup, the id here is compared as a string against
			// AccountId.ToString().
			var account = (await GetInvestmentAccountsAsync())?.SelfDirected?.FirstOrDefault(a => a.AccountId.ToString() == request.AccountId);
			// Orders are fetched unfiltered by symbol or type; status filtering happens locally.
			var orders = await GetOrdersList(account?.AccountNumber, null, null, CancellationToken.None) ?? new List<Order>();
			// The numeric Statuses value is cast straight to the OrderStatus enum, so its
			// numbering must match.
			var status = (Jalvitor.Udb.Models.JalvitorInvest.Enums.OrderStatus)request.Statuses;
			// All keeps every order. Any other status keeps only orders whose Status.Code equals
			// the enum member's name, and orders with a null status are dropped.
			onSuccess(new GetAllOrdersResponse { Orders = orders.Where(order => status == Jalvitor.Udb.Models.JalvitorInvest.Enums.OrderStatus.All || order.Status?.Code == status.ToString()).ToList() });
		}

		/// <summary>
		/// Filters the result of GetAllOrdersAsync by exact, case-sensitive symbol equality.
		/// </summary>
		async Task<List<Order>> GetOrdersForEquity(string symbol) => (await GetAllOrdersAsync()).Where(order => order.Symbol == symbol).ToList();
    }
}
