/*
 * Maps each call name of the Orbis handler's interface onto one of the handler's own reads. A Task
 * member starts the call at once. A Func member only captures its arguments, so no request is sent
 * until the caller invokes the delegate, and each invocation sends a new request. A few members go
 * straight to _udbOrbisService.TryExecuteAsync, labelled with the handler and method names. The
 * composite reads list every brokerage account's orders, filter them by reference, or wrap a
 * result in a ClearingResponse whose IsSuccess depends on whether anything came back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.DI.Services;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Trading;
using Equity = Jalvitor.Udb.Models.JalvitorClearing.Equity;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The second form of each call that IOrbisServiceApiHandler names (an Async task or a deferred
    /// Func): each one runs the call of the same meaning above.
    /// </summary>
    public sealed partial class OrbisServiceApiHandler
    {
        /// <summary>
        /// The token parameter keeps its interface spelling and is passed through unchanged.
        /// </summary>
        public Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetPortfolioBalanceHistoryAsync(BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancelationToken)
            => GetBalanceHistory(balanceHistoryRequest, cancelationToken);

        /// <summary>
        /// The symbol, both dates and the token are captured when this method runs, so every
        /// invocation of the delegate repeats the same query.
        /// </summary>
        public Func<Task<IEnumerable<EquityHistory>>> GetEquityHistoryFunction(string symbol, DateTime from, DateTime to, CancellationToken cancellationToken)
            => () => GetEquityHistory(symbol, from, to, cancellationToken);

        public Func<Task<PortfolioOverview>> GetPortfolioOverviewFunction(string accountNumber, CancellationToken cancellationToken = default)
            => () => GetPortfolioOverview(accountNumber, cancellationToken);

        public Task<PortfolioOverview> GetPortfolioOverviewAsync(string accountNumber, CancellationToken cancellationToken = default)
            => GetPortfolioOverview(accountNumber, cancellationToken);

        public Func<Task<IEnumerable<PortfolioBalanceHistoryResponse>>> GetPortfolioBalanceHistoryFunction(BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancellationToken)
            => () => GetBalanceHistory(balanceHistoryRequest, cancellationToken);

        public Func<Task<Company>> GetCompanyFunction(string symbol, CancellationToken cancellationToken)
            => () => GetCompany(symbol, cancellationToken);

        public Func<Task<Equity>> GetEquityFunction(string symbol, bool delayed, CancellationToken cancellationToken, IErrorNotificationManager errorNotificationManager = null)
            => () => GetEquity(symbol, delayed, cancellationToken, errorNotificationManager);

        /// <summary>
        /// Explicit form with a delay flag and an optional error notifier, as opposed to the
        /// one-argument overload further down, which fixes delayed to false.
        /// </summary>
        public Task<Equity> GetEquityAsync(string symbol, bool delayed, CancellationToken cancellationToken, IErrorNotificationManager errorNotificationManager = null)
            => GetEquity(symbol, delayed, cancellationToken, errorNotificationManager);

        public Func<Task<IEnumerable<Order>>> GetOrdersFunction(string accountNumber, string symbol, TradingTypeList? tradingTypeList, CancellationToken cancellationToken)
            => () => GetOrders(accountNumber, symbol, tradingTypeList, cancellationToken);

        /// <summary>
        /// The interface gives hasCripto first, but SearchEquities takes the search text first, so
        /// the arguments are reordered here.
        /// </summary>
        public Task<List<SearchEquitiesResponse>> GetStocksAsync(bool hasCripto, string searchParam, CancellationToken cancellationToken = default)
            => SearchEquities(searchParam, hasCripto, cancellationToken);

        public Task<OrderPreviewResponse> PlaceOrderPreviewAction(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken)
            => PreviewOrder(placeOrderRequest, cancellationToken);

        public Task<PlaceOrderResponse> PlaceOrderAction(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken)
            => PlaceOrder(placeOrderRequest, cancellationToken);

        /// <summary>
        /// Unlike GetOrdersFunction, which goes to GetOrders for an IEnumerable, this form goes to
        /// GetOrdersList and yields a List.
        /// </summary>
        public Func<Task<List<Order>>> GetOrdersAction(string accountNumber, string symbol, TradingTypeList? tradingTypeList, CancellationToken cancellationToken)
            => () => GetOrdersList(accountNumber, symbol, tradingTypeList, cancellationToken);

        public Task<PortfolioAccountInformation> GetAccountInformationAsync(string accountNumber, CancellationToken cancellationToken = default)
            => GetPortfolioAccount(accountNumber, cancellationToken);

        /// <summary>
        /// Returns a Func, so the mutual fund preview is requested only when the delegate is
        /// invoked.
        /// </summary>
        public Func<Task<OrderPreviewResponse>> PreviewMutualFundOrderAsync(MutualFundOrder order, CancellationToken cancellationToken)
            => () => PreviewOrder(order, cancellationToken);

        /// <summary>
        /// The label passed to TryExecuteAsync reads
        /// "OrbisServiceApiHandler.PlaceMutualFundOrderAsync". The order call is wrapped in a
        /// lambda so that TryExecuteAsync is the one that runs it.
        /// </summary>
        public Task<OrderPreviewResponse> PlaceMutualFundOrderAsync(MutualFundOrder order, CancellationToken cancellationToken)
            => _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(PlaceMutualFundOrderAsync)}", () => _udbOrbisService.PlaceMutualFundOrder(order, cancellationToken));

        /// <summary>
        /// Routes to GetPortfolioActivityHistory, whereas GetAllActivity below routes to
        /// GetPortfolioActivity. Both leave from and to null by default and move the token to the
        /// last argument.
        /// </summary>
        public Func<Task<IEnumerable<PortfolioActivity>>> GetPortfolioActivityAsync(string accountNumber, CancellationToken cancellationToken, DateTime? from = null, DateTime? to = null)
            => () => GetPortfolioActivityHistory(accountNumber, from, to, cancellationToken);

        public Func<Task<IEnumerable<Activity>>> GetAllActivity(string accountNumber, CancellationToken cancellationToken, DateTime? from = null, DateTime? to = null)
            => () => GetPortfolioActivity(accountNumber, from, to, cancellationToken);

        public Task<IEnumerable<ExchangeAgreement>> GetPendingAgreementsAsync(CancellationToken cancellationToken)
            => GetMutualFundExchangeAgreements(cancellationToken);

        /// <summary>
        /// The cancel, its refusal not swallowed as CancelOrderSubmit's TryExecuteAsync does: the order's screen shows its message.
        /// </summary>
        public Task<CancelOrderResponse> CancelOrderAsync(CancelOrderRequest orderRequest, CancellationToken cancellationToken)
            => _udbOrbisService.CancelOrder(orderRequest, cancellationToken);

        /// <summary>
        /// The identifier is used as the symbol of a non-delayed quote, with no token and no error
        /// notifier.
        /// </summary>
        public Task<Equity> GetInstrumentAsync(string identifier)
            => GetEquity(identifier, false, CancellationToken.None, null);

        /// <summary>
        /// Runs the same agreements read as GetPendingAgreementsAsync, without a cancellation
        /// token.
        /// </summary>
        public Task<IEnumerable<ExchangeAgreement>> GetExchangeAgreementsAsync(string accountNumber, bool pending)
            => GetMutualFundExchangeAgreements(CancellationToken.None);

        public Task<Equity> GetEquityAsync(string symbol)
            => GetEquity(symbol, false, CancellationToken.None, null);

        /// <summary>
        /// Labelled "OrbisServiceApiHandler.GetInvestmentAccountsAsync" for TryExecuteAsync.
        /// IsOrbisAccountValidAsync and GetAllOrdersAsync both call this, so each of their calls is
        /// a fresh account read.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Accounts.InvestAccountResponse> GetInvestmentAccountsAsync()
            => _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(GetInvestmentAccountsAsync)}", () => _udbOrbisService.GetAccounts(CancellationToken.None));

        /// <summary>
        /// The user holds a brokerage account of the bank's.
        /// </summary>
        public async Task<bool> IsOrbisAccountValidAsync()
            => (await GetInvestmentAccountsAsync())?.SelfDirected.Count > 0;

        /// <summary>
        /// The orders of every brokerage account of the user.
        /// </summary>
        public async Task<IEnumerable<Order>> GetAllOrdersAsync()
        {
            // A null account response or a null SelfDirected list makes the loop run zero times
            // and return an empty list.
            var orders = new List<Order>();
            // Accounts are queried one at a time, each awaited before the next. A null order list
            // adds nothing, so accounts holding 3 and 0 orders give 3 orders.
            foreach (var account in (await GetInvestmentAccountsAsync())?.SelfDirected ?? new List<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>())
                orders.AddRange(await GetOrdersList(account.AccountNumber, null, null, CancellationToken.None) ?? new List<Order>());
            return orders;
        }

        public async Task<ClearingResponse<List<Order>>> GetOrderByOrderNumber(string orderNumber)
        {
            // Every lookup re-reads all accounts and all their orders, then keeps those whose
            // Reference equals orderNumber by ordinal string comparison.
            var orders = (await GetAllOrdersAsync()).Where(order => order.Reference == orderNumber).ToList();
            // IsSuccess is true only when at least one order matches; with no match, Output is an
            // empty list rather than null.
            return new ClearingResponse<List<Order>> { IsSuccess = orders.Count > 0, Output = orders };
        }

        /// <summary>
        /// The instrument's pricing for an order: the preview of the order, or of the symbol alone.
        /// </summary>
        public Task<OrderPreviewResponse> GetSecurity(string symbol, PlaceOrderRequest placeOrderRequest)
            => PreviewOrder(placeOrderRequest ?? new PlaceOrderRequest { Symbol = symbol }, CancellationToken.None);

        /// <summary>
        /// Created once per handler instance as 32 hex digits without hyphens (the "N" format). It
        /// stays fixed for the instance's lifetime.
        /// </summary>
        private readonly string _sessionId = Guid.NewGuid().ToString("N");

        public string CurrentSessionId() => _sessionId;

        public async Task<ClearingResponse<List<SearchEquitiesResponse>>> SearchStocksAsync(string apiClient, string entityId, string searchText)
        {
            // Only searchText reaches the service.
            var found = await _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(SearchStocksAsync)}", () => _udbOrbisService.SearchEquities(searchText, CancellationToken.None));
            // IsSuccess tracks only whether the service returned a result, so an empty search
            // counts as success with an empty list. A null result gives a null Output.
            return new ClearingResponse<List<SearchEquitiesResponse>> { IsSuccess = found != null, Output = found?.ToList() };
        }

        /// <summary>
        /// Uses the one-argument GetEquityAsync, so the quote is non-delayed and cannot be
        /// cancelled.
        /// </summary>
        public async Task<ClearingResponse<Equity>> GetEquityInformationAsync(string symbol)
        {
            var equity = await GetEquityAsync(symbol);
            // When no equity comes back, Errors holds the requested symbol; otherwise Errors is an
            // empty list.
            return new ClearingResponse<Equity> { IsSuccess = equity != null, Output = equity, Errors = equity == null ? new List<string> { symbol } : new List<string>() };
        }

        /// <summary>
        /// No service of the tree lists positions by customer: the answer holds none, and fails.
        /// </summary>
        public Task<ClearingResponse<List<PortfolioPosition>>> GetPortfolioPositionsAsync(string customer)
            => Task.FromResult(new ClearingResponse<List<PortfolioPosition>> { IsSuccess = false, Errors = new List<string> { customer } });
    }
}
