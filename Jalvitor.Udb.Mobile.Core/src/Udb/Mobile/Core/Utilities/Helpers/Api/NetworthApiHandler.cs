/*
 * Fetches net-worth chart data. GetPlanNetWorthChartDataAsync hands back a deferred call to
 * GetNetworthDateRange, which runs GetNetworthResults: that collects the user's own account
 * balances through the helper account calls and sends them to the PFM service together with the
 * aggregated account ids and the interval. Any failure on that path, cancellation included, is
 * logged to analytics and turned into a null result.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using System;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Diagnostics;
using System.Net;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Fetches net-worth figures. Web errors also go to HandleWebExceptionMessage from the base
    /// class, before the analytics log.
    /// </summary>
    public class NetworthApiHandler : PlanApiHandler, INetworthApiHandler
    {
        private PfmNetworthFilters _pfmNetworthFilters;

        //Default IDs
        private List<long> AggregatedAccountIds;

        //Default Account Numbers
        private List<string> FilteredAccountNumbers;

        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// Used here only for the GetNetworth request; the same instance is also passed to the base
        /// constructor.
        /// </summary>
        private readonly IUdbPfmService _udbPfmService;

        public NetworthApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAccountService udbAccountService, IUdbAccountAggregationService udbAccountAggregationService, IPreferencesService preferencesService, Interfaces.DataService.IRefreshTokenHelper refreshTokenHelper, IUdbPfmService udbPfmService, IConfigurationApiHandler configurationApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, ILocalStorageManager localStorageManager, ICommandManager commandManager, ICacheService cacheService)
            : base(errorService, analyticService, udbAccountService, udbAccountAggregationService, preferencesService, refreshTokenHelper, udbPfmService, configurationApiHandler, localStorageKeyHandler, localStorageManager, commandManager, cacheService)
        {
            _analyticService = analyticService;
            _udbPfmService = udbPfmService;
        }

        /// <summary>
        /// Nothing is fetched when this is called; each call of the returned delegate makes a fresh
        /// request with the captured arguments. With the defaults, the interval is Weekly and the
        /// ids are null, so AggregatedAccountIds is sent as null through the ?.ToArray() in
        /// GetNetworthResults.
        /// </summary>
        public Func<Task<PfmNetworthResponse>> GetPlanNetWorthChartDataAsync(List<long> filteredAccountIds = null, List<string> filteredAccountNumbers = null, NetworthInterval networthInterval = NetworthInterval.Weekly, CancellationToken cancellationToken = default)
            => () => GetNetworthDateRange(filteredAccountIds, filteredAccountNumbers, networthInterval, cancellationToken);

        /// <summary>
        /// The net worth over the interval of the aggregated accounts of the ids and of the user's own
        /// accounts of the numbers (all of them when no numbers are given).
        /// </summary>
        async Task<PfmNetworthResponse> GetNetworthResults(List<long> filteredAccountIds, List<string> filteredAccountNumbers, NetworthInterval networthInterval, CancellationToken cancellationToken)
            => await _udbPfmService.GetNetworth(new PfmNetworthFilters
            {
                AggregatedAccountIds = filteredAccountIds?.ToArray(),
                Interval = networthInterval,
                InternalAssetsBalance = GetAssetBalance(await GetHomeBankAccounts(cancellationToken), await GetHomeInvestmentAccounts(cancellationToken), filteredAccountNumbers),
                InternalLiabilitiesBalance = GetLiabilitiesBalance((await GetBorrowCardAccounts(cancellationToken))?.CreditCard, await GetHomeBorrowAccounts(cancellationToken), filteredAccountNumbers)
            }, cancellationToken);

        /// <summary>
        /// Returns null on any failure, including cancellation; the ids go to the service as they
        /// are, the numbers choose the user's own accounts whose balances are sent.
        /// </summary>
        public async Task<PfmNetworthResponse> GetNetworthDateRange(
            List<long> filteredAccountIds,
            List<string> filteredAccountNumbers,
            NetworthInterval networthInterval,
            CancellationToken cancellationToken)
        {
            var stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                // GetNetworthResults awaits the home bank, home investment, borrow card and home
                // borrow lookups in turn, and only then the net-worth request. An exception from
                // any of them, or from the final request, lands in the catch below.
                var response = await GetNetworthResults(filteredAccountIds, filteredAccountNumbers, networthInterval, cancellationToken);                
                stopwatch.Stop();
                
                return response;
            }
            catch (Exception ex)
            {
                // Web failures are first passed to HandleWebExceptionMessage; both branches then
                // send the same MethodName property, so the analytics report looks the same either
                // way.
                if (ex is WebException)
                {
                    HandleWebExceptionMessage(ex as WebException);
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetNetworthDateRange)},
                    });
                }
                else
                {
                    _analyticService.LogException(ex, new Dictionary<string, string>
                    {
                        {"MethodName", nameof(GetNetworthDateRange)},
                    });
                }
            }

            // Reached only after a failure, so callers must null-check the result before using it.
            return null;
        }
    }
}
