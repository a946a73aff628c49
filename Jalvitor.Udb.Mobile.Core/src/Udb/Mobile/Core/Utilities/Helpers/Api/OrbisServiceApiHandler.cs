/*
 * Implements the Orbis API handler as a thin layer over IUdbOrbisService. Each method wraps one
 * service call in TryExecuteAsync, labelled with a "OrbisServiceApiHandler.Method" string. Search,
 * order lists, activity and agreement calls replace a null result with an empty collection, while
 * the other calls return the wrapped result unchanged. SearchEquities is the only method that
 * post-processes data, filtering, de-duplicating, sorting and capping the results. GetOrdersList
 * gives list callers, including the interface's default position and order methods, a non-null
 * List.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Client.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Models.Trading;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Enums;

using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.DI.Services;
using Jalvitor.Udb.Models.JalvitorClearing;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class OrbisServiceApiHandler : BaseHelper, IOrbisServiceApiHandler
    {
        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// The service that every call in this class delegates to.
        /// </summary>
        private readonly IUdbOrbisService _udbOrbisService;

        /// <summary>
        /// errorService goes only to BaseHelper; the class keeps the other two dependencies.
        /// </summary>
        public OrbisServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbOrbisService udbOrbisService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbOrbisService = udbOrbisService;
        }

        public async Task<PortfolioOverview> GetPortfolioOverview(string accountNumber, CancellationToken cancellationToken)
        {
            // The func string labels the call for TryExecuteAsync, and each method builds it the
            // same way from the class and method names.
            var responsePortfolioOverview =
                await _udbOrbisService.TryExecuteAsync(
                    func: $"{nameof(OrbisServiceApiHandler)}.{nameof(GetPortfolioOverview)}",
                    method: () => _udbOrbisService.GetPortfolioOverview(
                        accountNumber,
                        cancellationToken));

            return responsePortfolioOverview;
        }

        public async Task<IEnumerable<PortfolioBalanceHistoryResponse>> GetBalanceHistory(BalanceHistoryRequest balanceHistoryRequest, CancellationToken cancellationToken)
        {
            // The request object is forwarded as is to GetPortfolioBalanceHistory.
            return await _udbOrbisService.TryExecuteAsync(
                    func: $"{nameof(OrbisServiceApiHandler)}.{nameof(GetBalanceHistory)}",
                    method: () => _udbOrbisService.GetPortfolioBalanceHistory(balanceHistoryRequest, cancellationToken));
        }

        public async Task<IEnumerable<EquityHistory>> GetEquityHistory(string symbol, DateTime from, DateTime to, CancellationToken cancellationToken)
        {
            return await _udbOrbisService.TryExecuteAsync(
                func: $"{nameof(OrbisServiceApiHandler)}.{nameof(GetEquityHistory)}",
                method: () => _udbOrbisService.GetEquityHistory(
                    symbol,
                    from,
                    to,
                    cancellationToken));
        }

        public async Task<Company> GetCompany(string symbol, CancellationToken cancellationToken)
        {
            var responseCompany =
                await _udbOrbisService.TryExecuteAsync(
                    func: $"{nameof(OrbisServiceApiHandler)}.{nameof(GetCompany)}",
                    method: () => _udbOrbisService.GetCompany(
                        symbol,
                        cancellationToken));

            return responseCompany;
        }

        public async Task<Equity> GetEquity(
            string symbol,
            bool delayed,
            CancellationToken cancellationToken,
            IErrorNotificationManager errorNotificationManager)
        {
            // Only symbol, delayed and the token reach the service call.
            return await _udbOrbisService.TryExecuteAsync(
                func: $"{nameof(OrbisServiceApiHandler)}.{nameof(GetEquity)}",
                method: () => _udbOrbisService.GetEquity(symbol, delayed, cancellationToken));
        }

        public async Task<List<SearchEquitiesResponse>> SearchEquities(string searchParam, bool hasCripto, CancellationToken cancellationToken)
        {
            // A null search result becomes an empty sequence, so the filtering below never runs on
            // null.
            var response = await _udbOrbisService.TryExecuteAsync(
                func: $"{nameof(OrbisServiceApiHandler)}.{nameof(SearchEquities)}",
                method: () => _udbOrbisService.SearchEquities(searchParam, cancellationToken))
                ?? Enumerable.Empty<SearchEquitiesResponse>();

            // With hasCripto, crypto instruments stay in; otherwise the filter below drops them.
            if (hasCripto)
                return response.Where(response => response != null
                ).Distinct().OrderBy(s => s.InstrumentId).Take(3000).ToList();

            // Distinct relies on SearchEquitiesResponse's own equality. Results are sorted by
            // InstrumentId and capped at 3000, so 3500 matches keep the 3000 with the lowest ids.
            return response.Where(response => response != null &&
            !response.IsCrypto).Distinct().OrderBy(s => s.InstrumentId).Take(3000).ToList();
        }

        public async Task<IEnumerable<Order>> GetOrders(string accountNumber, string symbol, TradingTypeList? tradinTypeList, CancellationToken cancellationToken)
        {
            // No null handling here, unlike GetOrdersList, which makes the same service call.
            var responseGetOrders =
                await _udbOrbisService.TryExecuteAsync(
                    func: $"{nameof(OrbisServiceApiHandler)}.{nameof(GetOrders)}",
                    method: () => _udbOrbisService.GetOrders(
                        accountNumber,
                        symbol,
                        tradinTypeList,
                        cancellationToken));

            return responseGetOrders;
        }

        public async Task<OrderPreviewResponse?> PreviewOrder(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken)
        {
            // The service method is PlaceOrderPreview; the call is labelled PreviewOrder, the same
            // label the mutual fund overload uses.
            var responseGetOrders =
                await _udbOrbisService.TryExecuteAsync(
                    func: $"{nameof(OrbisServiceApiHandler)}.{nameof(PreviewOrder)}",
                    method: () => _udbOrbisService.PlaceOrderPreview(
                        placeOrderRequest,
                        cancellationToken));

            return responseGetOrders;
        }

        public async Task<PlaceOrderResponse> PlaceOrder(PlaceOrderRequest placeOrderRequest, CancellationToken cancellationToken)
        {
            // Submits the order itself, as opposed to the preview above.
            return await _udbOrbisService.TryExecuteAsync(
                func: $"{nameof(OrbisServiceApiHandler)}.{nameof(PlaceOrder)}",
                method: () => _udbOrbisService.PlaceOrder(placeOrderRequest, cancellationToken));
        }

        /// <summary>
        /// Same service call as GetOrders, materialised into a List. As in the search path, a null
        /// result from TryExecuteAsync becomes an empty list.
        /// </summary>
        public async Task<List<Order>> GetOrdersList(string accountNumber, string symbol, TradingTypeList? tradingTypeList, CancellationToken cancellationToken)
        {
            var response =
                await _udbOrbisService.TryExecuteAsync(
                    func: $"{nameof(OrbisServiceApiHandler)}.{nameof(GetOrdersList)}",
                    method: () => _udbOrbisService.GetOrders(
                        accountNumber,
                        symbol,
                        tradingTypeList,
                        cancellationToken));

            // ToList copies the sequence into a List, and a null result becomes a new empty list.
            return response?.ToList() ?? new List<Order>();
        }

        public async Task<PortfolioAccountInformation> GetPortfolioAccount(string accountNumber, CancellationToken cancellationToken)
        {
            // Same wrapping pattern, with positional arguments; the service method is
            // GetAccountInformation.
            return await _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(GetPortfolioAccount)}", () => _udbOrbisService.GetAccountInformation(accountNumber, cancellationToken));
        }

        public async Task<OrderPreviewResponse?> PreviewOrder(MutualFundOrder order, CancellationToken cancellationToken)
        {
            // Mutual fund previews go to PreviewMutualFundOrder and share the PreviewOrder label
            // with the equity overload.
            return await _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(PreviewOrder)}", () => _udbOrbisService.PreviewMutualFundOrder(order, cancellationToken));
        }

        public async Task<IEnumerable<PortfolioActivity>> GetPortfolioActivityHistory(string accountNumber, DateTime? from, DateTime? to, CancellationToken cancellationToken)
        {
            // A missing from or to becomes DateTime.MinValue or DateTime.MaxValue, so a request
            // with neither covers all activity, and a null result becomes an empty sequence.
            return await _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(GetPortfolioActivityHistory)}", () =>
            _udbOrbisService.GetPortfolioActivity(
                accountNumber,
                from ?? DateTime.MinValue,
                to ?? DateTime.MaxValue,
            cancellationToken)) ?? Enumerable.Empty<PortfolioActivity>();
        }

        public async Task<IEnumerable<Activity>> GetPortfolioActivity(string accountNumber, DateTime? from, DateTime? to, CancellationToken cancellationToken)
        {
            // Here the defaults go through .Date, so the upper bound is midnight of the last
            // representable day, slightly earlier than the DateTime.MaxValue used by the history
            // method.
            return await _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(GetPortfolioActivity)}", () =>
            _udbOrbisService.GetAllActivity(
                accountNumber,
                from ?? DateTime.MinValue.Date,
                to ?? DateTime.MaxValue.Date,
            cancellationToken)) ?? Enumerable.Empty<Activity>();
        }

        public async Task<IEnumerable<ExchangeAgreement>> GetMutualFundExchangeAgreements(CancellationToken cancellationToken)
        {
            // This label adds a ".UserDataUdbService." segment the other labels lack, and the
            // service method is GetPendingAgreements.
            return await _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.UserDataUdbService.{nameof(GetMutualFundExchangeAgreements)}", () =>
            _udbOrbisService.GetPendingAgreements(cancellationToken)) ?? Enumerable.Empty<ExchangeAgreement>();
        }

        public async Task<CancelOrderResponse> CancelOrderSubmit(CancelOrderRequest orderRequest, CancellationToken cancellationToken)
        {
            // The cancel response is returned unchanged, with no null replacement.
            return await _udbOrbisService.TryExecuteAsync($"{nameof(OrbisServiceApiHandler)}.{nameof(CancelOrderSubmit)}", () => _udbOrbisService.CancelOrder(
                orderRequest,
                cancellationToken));
        }
    }
}
