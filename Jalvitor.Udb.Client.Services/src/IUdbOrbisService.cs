/*
 * Declares the brokerage operations. They cover portfolio overview, activity and balance history,
 * and orders with preview, placement and cancellation. They also cover equity search, quotes,
 * price history and company data, pending exchange agreements, mutual fund orders, account
 * information and the user's accounts. Every method is asynchronous and takes a cancellation
 * token, and the history and activity queries are bounded by a start and end DateTime.
 */
using Jalvitor.Udb.Models.Trading;

namespace Jalvitor.Udb.Client.Services
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.JalvitorClearing;
    using Jalvitor.Udb.Models.Enums;
    using Jalvitor.Udb.Models.Funding;

    /// <summary>
    /// Contract for brokerage data: portfolio, orders, quotes, company details, agreements and
    /// mutual funds.
    /// </summary>
    public interface IUdbOrbisService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PortfolioOverview> GetPortfolioOverview(string accountNumber, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<PortfolioActivity>> GetPortfolioActivity(string accountNumber, DateTime from, DateTime to, CancellationToken cancellationToken);

        /// <summary>
        /// This overload takes a request object and returns PortfolioBalanceHistoryResponse items.
        /// The overload below instead takes an account number with a date range and returns
        /// PortfolioBalanceHistory items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetPortfolioBalanceHistory(BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancellationToken);

        /// <summary>
        /// orderTypeList is a nullable TradingTypeList, so a caller may pass null for it alongside
        /// the account number and symbol.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Order>> GetOrders(string accountNumber, string symbol, TradingTypeList? orderTypeList, CancellationToken cancellationToken);

        /// <summary>
        /// Preview and placement take the same PlaceOrderRequest type, so one request object can be
        /// built once and used for both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<OrderPreviewResponse> PlaceOrderPreview(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PlaceOrderResponse> PlaceOrder(PlaceOrderRequest orderRequest, CancellationToken cancellationToken);

        /// <summary>
        /// includeCryptos and loadQuotes default to false when omitted. The cancellation token
        /// comes before them because optional parameters must be last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<SearchEquitiesResponse>> SearchEquities(string keyword, CancellationToken cancellationToken, bool includeCryptos = false, bool loadQuotes = false);

        /// <summary>
        /// The delayed flag is passed to the implementation along with the symbol.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Equity> GetEquity(string symbol, bool delayed, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<EquityHistory>> GetEquityHistory(string symbol, DateTime from, DateTime to, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Company> GetCompany(string symbol, CancellationToken cancellationToken);

        /// <summary>
        /// Overloaded: this form takes no flags, while the next one adds the profesional and
        /// options flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ExchangeAgreement>> GetPendingAgreements(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ExchangeAgreement>> GetPendingAgreements(bool profesional, bool options, CancellationToken cancellationToken);

        /// <summary>
        /// Both mutual fund calls return OrderPreviewResponse, including placement, unlike
        /// PlaceOrder, which returns PlaceOrderResponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<OrderPreviewResponse> PreviewMutualFundOrder(MutualFundOrder order, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<OrderPreviewResponse> PlaceMutualFundOrder(MutualFundOrder order, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PortfolioAccountInformation> GetAccountInformation(string accountNumber, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<PortfolioBalanceHistory>> GetPortfolioBalanceHistory(string accountNumber, DateTime from, DateTime to, CancellationToken cancellationToken);

        /// <summary>
        /// Like GetPortfolioActivity this takes an account and a date range, but it returns
        /// Activity items rather than PortfolioActivity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Activity>> GetAllActivity(string accountNumber, DateTime startDate, DateTime endDate, CancellationToken cancellationToken);

        /// <summary>
        /// Cancellation is described by a CancelOrderRequest object, not by an order id alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CancelOrderResponse> CancelOrder(CancelOrderRequest cancelOrderRequest, CancellationToken cancellationToken);

        /// <summary>The user's brokerage accounts, their trading options with them.</summary>
        Task<Jalvitor.Udb.Models.Accounts.InvestAccountResponse> GetAccounts(CancellationToken cancellationToken);
    }
}
