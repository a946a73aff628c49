/*
 * Forwards balance requests to the client IBalancesService. GetBalancesAsync passes the account
 * number, token and optional model id to GetBalances and returns the awaited Balances unchanged.
 * The error service goes to BaseHelper, and the analytic service is only stored.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA
{
    public sealed class BalanceServiceApiHandler : BaseHelper, IBalanceServiceApiHandler
    {
        readonly IBalancesService _balanceService;
        readonly IAnalyticService _analyticService;

        public BalanceServiceApiHandler(IErrorService errorService, IBalancesService balanceService, IAnalyticService analyticService)
            : base(errorService)
        {
            _balanceService = balanceService;
            _analyticService = analyticService;
        }

        /// <summary>
        /// modelId is null by default and goes to GetBalances untouched, so the meaning of a null
        /// id is left to the service. A caller who gives modelId by position must also give a
        /// token.
        /// </summary>
        public async Task<Balances> GetBalancesAsync(string accountNumber, CancellationToken cancellationToken = default(CancellationToken), int? modelId = null)
        {
            Balances result;
            result = await _balanceService.GetBalances(accountNumber, cancellationToken, modelId);
            return result;
        }
    }
}
