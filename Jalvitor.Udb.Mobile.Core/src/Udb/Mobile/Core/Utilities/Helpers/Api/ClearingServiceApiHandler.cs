/*
 * Loads investment accounts from the clearing service, passing false as the first argument, and
 * returns the response as received. A failure is logged through the analytic service and then
 * rethrown to the caller.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.JalvitorClearing;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Threading.Tasks;
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class ClearingServiceApiHandler : IClearingServiceApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbJalvitorClearingService _udbJalvitorClearingService;

        public ClearingServiceApiHandler(IAnalyticService analyticService, IUdbJalvitorClearingService udbJalvitorClearingService)
        {
            _analyticService = analyticService;
            _udbJalvitorClearingService = udbJalvitorClearingService;
        }

        public async Task<InvestmentAccountsResponse> GetInvestmentAccountsAsync(CancellationToken cancellationToken)
        {
            InvestmentAccountsResponse marketAccounts = null;
            try
            {
                marketAccounts = await _udbJalvitorClearingService.GetAccounts(false, cancellationToken);
            }
            catch (Exception ex)
            {
                await _analyticService.LogExceptionAsync(ex);
                // Rethrowing after logging keeps the original exception and stack trace for the
                // caller, unlike the brand property handler, which returns null instead.
                throw;
            }
            return marketAccounts;
        }
    }
}
