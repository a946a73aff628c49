/*
 * Fetches the holdings summary for an account through the client IHoldingService and returns it
 * unchanged. The class implements both IHoldingServiceApiHandler and
 * IModelAndHoldingsServiceApiHandler, so callers can reach it through either interface. The error
 * service goes to BaseHelper, and the analytic service is only stored.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.IXDEZO;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA
{
    public sealed class HoldingServiceApiHandler : BaseHelper, IHoldingServiceApiHandler, Interfaces.Helpers.IModelAndHoldingsServiceApiHandler
    {
        readonly IAnalyticService _analyticService;
        readonly IHoldingService _holdingService;

        public HoldingServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, IHoldingService holdingService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _holdingService = holdingService;
        }

        public async Task<IEnumerable<Holdings>> GetHoldingsAsync(string accountNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            IEnumerable<Holdings> result;
            // The enumerable from GetHoldingsSummary is returned as it comes, so no copy or
            // ordering is applied here, and errors from the service reach the caller.
            result = await _holdingService.GetHoldingsSummary(accountNumber, cancellationToken);
            return result;
        }
    }
}
