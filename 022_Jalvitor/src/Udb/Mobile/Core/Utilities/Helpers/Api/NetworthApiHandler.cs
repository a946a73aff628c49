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
        private readonly IUdbPfmService _udbPfmService;

        /// <summary>
        /// Returns null on any failure, including cancellation; the id and number lists are passed
        /// to the service unchanged.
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
                var response = await _udbPfmService.GetNetworthResults(filteredAccountIds, filteredAccountNumbers, networthInterval, cancellationToken);                
                stopwatch.Stop();
                
                return response;
            }
            catch (Exception ex)
            {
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

            return null;
        }
    }
}
