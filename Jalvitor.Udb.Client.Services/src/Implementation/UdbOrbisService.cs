/*
 * Wraps account, order, market-data and mutual-fund endpoints under the api/ path as typed
 * asynchronous calls. Each request method formats a relative path from its arguments, passes it
 * through the inherited CreateUrlWitQueryParameters, and hands the result to the inherited
 * GetAsync or PostAsync with the caller's cancellation token, returning the deserialized model.
 * Date ranges are written with the invariant culture as yyyy-MM-dd, so any time of day is dropped.
 * The methods at the end make no requests of their own except GetAccounts; the others reorder
 * arguments and return the earlier methods' tasks directly.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Integration.Core;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Trading;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Funding;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// The only field here is a constant, and every call builds a fresh path from its arguments, so
    /// the calls can be made in any order.
    /// </summary>
    public sealed class UdbOrbisService : UdbServiceBase, IUdbOrbisService
    {
        public UdbOrbisService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// OLB base path.
        /// </summary>
        private const string BaseAuthOlb = "api/";

        /// <summary>
        ///     Get equity company.
        /// </summary>
        /// <param name="symbol">The equity symbol.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Equity company.</returns>
        public async Task<Company> GetCompany(string symbol, CancellationToken cancellationToken = default)
        {
            // The symbol becomes a path segment as given, e.g. XYZ yields api/companies/XYZ, and
            // no query parameters are added.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}companies/{symbol}");
            return await GetAsync<Company>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Get equity.
        /// </summary>
        /// <param name="equitySymbol">The equity Symbol.</param>
        /// <param name="delayed">Include delayed quotes.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Equity.</returns>
        public async Task<Equity> GetEquity(string equitySymbol, bool delayed = false, CancellationToken cancellationToken = default)
        {
            // A bool interpolates as True or False, so GetEquity("XYZ") requests
            // api/equities/XYZ?delayed=False.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}equities/{equitySymbol}?delayed={delayed}");
            return await GetAsync<Equity>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Get equity history.
        /// </summary>
        /// <param name="symbol">The equity Symbol.</param>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Equity.</returns>
        public async Task<IEnumerable<EquityHistory>> GetEquityHistory(string symbol,
            DateTime from,
            DateTime to,
            CancellationToken cancellationToken = default)
        {
            // FormattableString.Invariant keeps the dates as Gregorian yyyy-MM-dd digits whatever
            // the current culture; the time part is dropped, so two instants on the same day give
            // identical from and to values.
            var url = CreateUrlWitQueryParameters(FormattableString.Invariant($"{BaseAuthOlb}equities/{symbol}/history?from={from:yyyy-MM-dd}&to={to:yyyy-MM-dd}"));
            return await GetAsync<IEnumerable<EquityHistory>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Get exchange agreements.
        /// </summary>
        /// <param name="profesional">Check Profesional.</param>
        /// <param name="options">Check Options.</param>
        /// <returns>Exchange agreements.</returns>
        public async Task<IEnumerable<ExchangeAgreement>> GetExchangeAgreements(bool profesional = false, bool options = false, CancellationToken cancellationToken = default)
        {
            // The query key is spelled professional while the parameter keeps its own spelling;
            // with both defaults the query is professional=False&options=False.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}agreements?professional={profesional}&options={options}");
            return await GetAsync<IEnumerable<ExchangeAgreement>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Get portfolio account information.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>Portfolio account.</returns>
        public async Task<PortfolioAccountInformation> GetOrbisPortfolioAccountInformation(string accountNumber, CancellationToken cancellationToken = default)
        {
            // Uses the accounts/external/ path, unlike the balance, overview and activity calls,
            // which put the account number directly after accounts/.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}accounts/external/{accountNumber}");
            return await GetAsync<PortfolioAccountInformation>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Portfolio Balance.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <param name="accountNumber">Account Number.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>PortfolioBalanceHistory.</returns>
        public async Task<IEnumerable<PortfolioBalanceHistory>> GetPortfolioBalanceHistory(DateTime from,
            DateTime to,
            string accountNumber,
            CancellationToken cancellationToken = default)
        {
            // Same date handling as GetEquityHistory; this overload reads the history with GET,
            // while the BalanceHistoryRequest overload sends a POST to the same path shape.
            var url = CreateUrlWitQueryParameters(FormattableString.Invariant($"{BaseAuthOlb}accounts/{accountNumber}/balancehistory?from={from:yyyy-MM-dd}&to={to:yyyy-MM-dd}"));
            return await GetAsync<IEnumerable<PortfolioBalanceHistory>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Portfolio Overview.
        /// </summary>
        /// <param name="accountNumber">Account Number.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>PortfolioOverview.</returns>
        public async Task<PortfolioOverview> GetBalance(string accountNumber, CancellationToken cancellationToken = default)
        {
            // Reads the account's overview resource and returns it as a PortfolioOverview;
            // GetPortfolioOverview forwards here.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}accounts/{accountNumber}/overview");
            return await GetAsync<PortfolioOverview>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Portfolio balance history.
        /// </summary>
        /// <param name="balanceHistoryRequest">Balance history request.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>PortfolioBalanceHistoryResponse.</returns>
        public async Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetPortfolioBalanceHistory(BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancellationToken = default)
        {
            // string.Join puts the AccountNumber value into one path segment, comma-separated if
            // it holds several numbers, e.g. A1 and A2 give api/accounts/A1,A2/balancehistory; the
            // whole request object is also the POST body, and nothing else from it reaches the
            // URL.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}accounts/{string.Join(",", balanceHistoryRequest.AccountNumber)}/balancehistory");
            return await PostAsync<IEnumerable<PortfolioBalanceHistoryResponse>>(url, balanceHistoryRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Portfolio Activity.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <param name="accountNumber">Account Number.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>PortfolioBalanceHistory.</returns>
        public async Task<IEnumerable<PortfolioActivity>> GetPortfolioActivities(DateTime from,
            DateTime to,
            string accountNumber,
            CancellationToken cancellationToken = default)
        {
            // Same invariant date formatting; the path is accounts/{number}/activities, distinct
            // from the equity/accounts path used by GetActivities.
            var url = CreateUrlWitQueryParameters(FormattableString.Invariant($"{BaseAuthOlb}accounts/{accountNumber}/activities?from={from:yyyy-MM-dd}&to={to:yyyy-MM-dd}"));
            return await GetAsync<IEnumerable<PortfolioActivity>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Fetch activities.
        /// </summary>
        /// <param name="startDate">Start date.</param>
        /// <param name="endDate">End date.</param>
        /// <param name="accountNumber">The account number.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Activities.</returns>
        public async Task<IEnumerable<Activity>> GetActivities(DateTime startDate,
            DateTime endDate,
            string accountNumber,
            CancellationToken cancellationToken = default)
        {
            // This call uses startDate and endDate as query keys and fixes limit=100 and offset=0;
            // nothing here requests further pages, so the caller gets only what this one request
            // returns.
            var url = CreateUrlWitQueryParameters(FormattableString.Invariant($"{BaseAuthOlb}equity/accounts/{accountNumber}/activities?limit=100&offset=0&startDate={startDate:yyyy-MM-dd}&endDate={endDate:yyyy-MM-dd}"));
            return await GetAsync<IEnumerable<Activity>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Collects only the filters that were given and passes them to CreateUrlWitQueryParameters
        /// as a dictionary, so an absent filter leaves no key in the URL.
        /// </summary>
        public async Task<IEnumerable<Order>> GetOrders(TradingTypeList? orderTypeList,
                                                        string symbol,
                                                        string accountNumber,
                                                        CancellationToken cancellationToken = default)
        {

            var listQuery = new Dictionary<string, string>();
            // Both null and empty symbols are skipped, so symbol= never appears with an empty
            // value.
            if (!String.IsNullOrEmpty(symbol))
            {
                listQuery.Add("symbol", symbol);
            }
            // A null order type list is left out; otherwise its ToString() text is sent under the
            // key ordertypelist.
            if (orderTypeList != null)
            {
                listQuery.Add("ordertypelist", orderTypeList.ToString());
            }

            // The account number sits in the path and the dictionary supplies the query, e.g.
            // symbol XYZ with no type list gives orders/accounts/{number} with only symbol=XYZ.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}orders/accounts/{accountNumber}", listQuery);
            return await GetAsync<IEnumerable<Order>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The account number is read from the request, so it has to be set before the call, and
        /// the same object is posted as the body.
        /// </summary>
        public async Task<OrderPreviewResponse> PlaceOrderPreview(Udb.Models.JalvitorClearing.PlaceOrderRequest placeOrderRequest,
            CancellationToken cancellationToken = default)
        {
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}orders/accounts/{placeOrderRequest.AccountNumber}/preview");
            return await PostAsync<OrderPreviewResponse>(url, placeOrderRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same request type and path as PlaceOrderPreview except for the missing /preview suffix.
        /// </summary>
        public async Task<PlaceOrderResponse> PlaceOrder(Udb.Models.JalvitorClearing.PlaceOrderRequest orderRequest,
            CancellationToken cancellationToken = default)
        {
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}orders/accounts/{orderRequest.AccountNumber}");
            return await PostAsync<PlaceOrderResponse>(url, orderRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The cancel path carries no account number, so which order and account are meant travels
        /// only in the posted CancelOrderRequest.
        /// </summary>
        public async Task<CancelOrderResponse> CancelOrder(CancelOrderRequest cancelOrderRequest, CancellationToken cancellationToken = default)
        {
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}orders/accounts/cancel");
            return await PostAsync<CancelOrderResponse>(url, cancelOrderRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Search global equities.
        /// </summary>
        /// <param name="keyword">The keyword.</param>
        /// <param name="includeCryptos">Include crypto coins.</param>
        /// <param name="loadQuotes">Load quotes with the results.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>List of searches.</returns>
        public async Task<IEnumerable<Udb.Models.JalvitorClearing.SearchEquitiesResponse>> SearchGlobalEquities(string keyword, bool includeCryptos = false, bool loadQuotes = false, CancellationToken cancellationToken = default)
        {
            // The keyword is escaped before interpolation, so characters such as '&', '=' or '#'
            // stay part of the keyword value.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}companies/global?keyword={Uri.EscapeDataString(keyword ?? string.Empty)}&includeCryptos={includeCryptos}&loadQuotes={loadQuotes}");
            // Because the keyword is coalesced to an empty string first, a null keyword sends
            // keyword= with no value instead of making Uri.EscapeDataString throw.
            return await GetAsync<IEnumerable<Udb.Models.JalvitorClearing.SearchEquitiesResponse>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Place mutual fund order.
        /// </summary>
        /// <param name="order">The mutual fund order data.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Order preview response.</returns>
        public async Task<OrderPreviewResponse> PlaceMutualFundOrder(MutualFundOrder order, CancellationToken cancellationToken = default)
        {
            // Buy and sell share the MutualFundOrder body and the OrderPreviewResponse result;
            // only the final path segment, buy here and sell in PlaceSellMutualFund, tells them
            // apart.
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}mutualfunds/buy");
            return await PostAsync<OrderPreviewResponse>(url, order, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        ///     Place sell mutual fund order.
        /// </summary>
        /// <param name="order">The sell mutual fund order data.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Order preview response.</returns>
        public async Task<OrderPreviewResponse> PlaceSellMutualFund(MutualFundOrder order, CancellationToken cancellationToken = default)
        {
            var url = CreateUrlWitQueryParameters($"{BaseAuthOlb}mutualfunds/sell");
            return await PostAsync<OrderPreviewResponse>(url, order, cancellationToken).ConfigureAwait(false);
        }
    

        /// <summary>
        /// Returns the task of GetOrbisPortfolioAccountInformation without adding another await
        /// layer.
        /// </summary>
        public Task<PortfolioAccountInformation> GetAccountInformation(string accountNumber, CancellationToken cancellationToken)
        {
            return GetOrbisPortfolioAccountInformation(accountNumber, cancellationToken);
        }

        /// <summary>
        /// Takes accountNumber first and the dates after, while GetActivities wants the dates
        /// first; the swap happens here.
        /// </summary>
        public Task<IEnumerable<Activity>> GetAllActivity(string accountNumber, DateTime startDate, DateTime endDate, CancellationToken cancellationToken)
        {
            return GetActivities(startDate, endDate, accountNumber, cancellationToken);
        }

        /// <summary>
        /// Requests orders/accounts with no account number, the prefix GetOrders extends with one;
        /// because this method is not async, anything CreateUrlWitQueryParameters throws surfaces
        /// at the call rather than inside the returned task.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Accounts.InvestAccountResponse> GetAccounts(CancellationToken cancellationToken)
            => GetAsync<Jalvitor.Udb.Models.Accounts.InvestAccountResponse>(CreateUrlWitQueryParameters($"{BaseAuthOlb}orders/accounts"), cancellationToken);

        /// <summary>
        /// Differs from the earlier GetOrders only in parameter order; the call binds to that one
        /// because its first argument is the TradingTypeList?, not a string.
        /// </summary>
        public Task<IEnumerable<Order>> GetOrders(string accountNumber, string symbol, TradingTypeList? orderTypeList, CancellationToken cancellationToken)
        {
            return GetOrders(orderTypeList, symbol, accountNumber, cancellationToken);
        }

        /// <summary>
        /// The named argument leaves both flags at their defaults, so this asks for agreements with
        /// professional=False&amp;options=False.
        /// </summary>
        public Task<IEnumerable<ExchangeAgreement>> GetPendingAgreements(CancellationToken cancellationToken)
        {
            return GetExchangeAgreements(cancellationToken: cancellationToken);
        }

        public Task<IEnumerable<ExchangeAgreement>> GetPendingAgreements(bool profesional, bool options, CancellationToken cancellationToken)
        {
            return GetExchangeAgreements(profesional, options, cancellationToken);
        }

        /// <summary>
        /// Reorders to the dates-first GetPortfolioActivities.
        /// </summary>
        public Task<IEnumerable<PortfolioActivity>> GetPortfolioActivity(string accountNumber, DateTime from, DateTime to, CancellationToken cancellationToken)
        {
            return GetPortfolioActivities(from, to, accountNumber, cancellationToken);
        }

        public Task<IEnumerable<PortfolioBalanceHistory>> GetPortfolioBalanceHistory(string accountNumber, DateTime from, DateTime to, CancellationToken cancellationToken)
        {
            // With the dates first, this call binds to the GET overload above rather than back to
            // itself or to the POST overload.
            return GetPortfolioBalanceHistory(from, to, accountNumber, cancellationToken);
        }

        public Task<PortfolioOverview> GetPortfolioOverview(string accountNumber, CancellationToken cancellationToken)
        {
            return GetBalance(accountNumber, cancellationToken);
        }

        /// <summary>
        /// Forwards to PlaceMutualFundOrder, so it issues the same POST to mutualfunds/buy; no
        /// separate preview path is used.
        /// </summary>
        public Task<OrderPreviewResponse> PreviewMutualFundOrder(MutualFundOrder order, CancellationToken cancellationToken)
        {
            return PlaceMutualFundOrder(order, cancellationToken);
        }

        /// <summary>
        /// The cancellation token comes before the flags in this signature and moves to the last
        /// position in SearchGlobalEquities.
        /// </summary>
        public Task<IEnumerable<SearchEquitiesResponse>> SearchEquities(string keyword, CancellationToken cancellationToken, bool includeCryptos, bool loadQuotes)
        {
            return SearchGlobalEquities(keyword, includeCryptos, loadQuotes, cancellationToken);
        }
    }
}
