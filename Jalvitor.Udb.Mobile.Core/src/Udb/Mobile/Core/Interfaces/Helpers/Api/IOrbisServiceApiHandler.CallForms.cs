using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Trading;
using Equity = Jalvitor.Udb.Models.JalvitorClearing.Equity;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The Api Handler for the Jalvitor.Integration.Orbis.
    /// </summary>
    public partial interface IOrbisServiceApiHandler
	{
		/// <summary>
		/// The parameter is spelled cancelationToken here, so callers using named arguments must
		/// match that spelling.
		/// </summary>
		Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetPortfolioBalanceHistoryAsync(
			BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancelationToken);

		Func<Task<IEnumerable<EquityHistory>>> GetEquityHistoryFunction(string symbol, DateTime from, DateTime to,
			CancellationToken cancellationToken);

		Func<Task<PortfolioOverview>> GetPortfolioOverviewFunction(string accountNumber,
			CancellationToken cancellationToken = default);

		Task<PortfolioOverview> GetPortfolioOverviewAsync(string accountNumber,
			CancellationToken cancellationToken = default);

		Func<Task<IEnumerable<PortfolioBalanceHistoryResponse>>> GetPortfolioBalanceHistoryFunction(
			BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancellationToken);

		Func<Task<Company>> GetCompanyFunction(string symbol, CancellationToken cancellationToken);

		/// <summary>
		/// The delayed flag is passed through to the equity request. The notification manager is
		/// optional.
		/// </summary>
		Func<Task<Equity>> GetEquityFunction(string symbol, bool delayed, CancellationToken cancellationToken,
            IErrorNotificationManager errorNotificationManager = null);

		Task<Equity> GetEquityAsync(string symbol, bool delayed, CancellationToken cancellationToken,
			IErrorNotificationManager errorNotificationManager = null);

		/// <summary>
		/// Passing null for tradingTypeList leaves the trading type unset in the request.
		/// </summary>
		Func<Task<IEnumerable<Order>>> GetOrdersFunction(string accountNumber, string symbol,
			TradingTypeList? tradingTypeList, CancellationToken cancellationToken);

		Task<List<SearchEquitiesResponse>> GetStocksAsync(bool hasCripto, string searchParam,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Preview and place take the same PlaceOrderRequest, so the object that was previewed can
		/// be placed unchanged.
		/// </summary>
		Task<OrderPreviewResponse> PlaceOrderPreviewAction(PlaceOrderRequest placeOrderRequest,
			CancellationToken cancellationToken);

		Task<PlaceOrderResponse> PlaceOrderAction(PlaceOrderRequest placeOrderRequest,
			CancellationToken cancellationToken);

		/// <summary>
		/// Same parameters as GetOrdersFunction, but the result is a List rather than an
		/// IEnumerable.
		/// </summary>
		Func<Task<List<Order>>> GetOrdersAction(string accountNumber, string symbol, TradingTypeList? tradingTypeList,
			CancellationToken cancellationToken);
		
		Task<PortfolioAccountInformation> GetAccountInformationAsync(string accountNumber, CancellationToken cancellationToken = default);
		
		/// <summary>
		/// Deferred despite the Async name. The preview runs only when the Func is invoked.
		/// </summary>
		Func<Task<OrderPreviewResponse>> PreviewMutualFundOrderAsync(MutualFundOrder order, CancellationToken cancellationToken);

		/// <summary>
		/// Placing a fund order returns OrderPreviewResponse, the same type as the preview.
		/// </summary>
		Task<OrderPreviewResponse> PlaceMutualFundOrderAsync(MutualFundOrder order, CancellationToken cancellationToken);

		/// <summary>
		/// Deferred despite the Async name. A null from or to leaves that end of the date range
		/// unset.
		/// </summary>
		Func<Task<IEnumerable<PortfolioActivity>>> GetPortfolioActivityAsync(string accountNumber,
			CancellationToken cancellationToken, DateTime? from = null, DateTime? to = null);

		Func<Task<IEnumerable<Activity>>> GetAllActivity(string accountNumber, CancellationToken cancellationToken, DateTime? from = null, DateTime? to = null);

		Task<IEnumerable<ExchangeAgreement>> GetPendingAgreementsAsync(CancellationToken cancellationToken);

		Task<CancelOrderResponse> CancelOrderAsync(CancelOrderRequest orderRequest, CancellationToken cancellationToken);

		/// <summary>
		/// The instrument a transaction names, looked up by its identifier (the symbol).
		/// </summary>
		Task<Equity> GetInstrumentAsync(string identifier);

		/// <summary>
		/// The exchange agreements for the account's screen: the back end serves the signed-in
		/// user's pending ones, which neither the account nor the flag narrows.
		/// </summary>
		Task<IEnumerable<ExchangeAgreement>> GetExchangeAgreementsAsync(string accountNumber, bool pending);

		Task<Equity> GetEquityAsync(string symbol);

		Task<Jalvitor.Udb.Models.Accounts.InvestAccountResponse> GetInvestmentAccountsAsync();

		Task<bool> IsOrbisAccountValidAsync();

		Task<IEnumerable<Order>> GetAllOrdersAsync();

		/// <summary>The user's orders of that number (reference).</summary>
		Task<ClearingResponse<List<Order>>> GetOrderByOrderNumber(string orderNumber);

		Task<OrderPreviewResponse> GetSecurity(string symbol, PlaceOrderRequest placeOrderRequest);

		/// <summary>
		/// The id of the brokerage session this handler's calls run in.
		/// </summary>
		string CurrentSessionId();

		/// <summary>
		/// The instruments whose symbol or name holds the text, through the clearing client and
		/// entity named.
		/// </summary>
		Task<ClearingResponse<List<SearchEquitiesResponse>>> SearchStocksAsync(string apiClient, string entityId, string searchText);

		/// <summary>
		/// The instrument's quote.
		/// </summary>
		Task<ClearingResponse<Equity>> GetEquityInformationAsync(string symbol);

		/// <summary>
		/// The positions held for the customer across the user's brokerage accounts.
		/// </summary>
		Task<ClearingResponse<List<PortfolioPosition>>> GetPortfolioPositionsAsync(string customer);
	}
}
