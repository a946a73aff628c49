/*
 * Wraps the client available-cash service. GetAvailableCashAsync forwards the account number and
 * token to GetAvailableCash and returns the awaited AvailableCashModel without changing it. The
 * error service goes to BaseHelper, and the analytic service is only stored.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA
{
    public sealed class AvailableCashServiceApiHandler : BaseHelper, IAvailableCashServiceApiHandler
    {
        readonly IAnalyticService _analyticService;
        readonly Udb.Client.Services.IXDEZO.IAvailableCashService _availableCashService;

        public AvailableCashServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, Udb.Client.Services.IXDEZO.IAvailableCashService availableCashService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _availableCashService = availableCashService;
        }

        /// <summary>
        /// The parameter is spelled cancelationToken and is passed on as the service's cancellation
        /// token, so a caller using a named argument must use this spelling.
        /// </summary>
        public async Task<AvailableCashModel> GetAvailableCashAsync(string accountNumber, CancellationToken cancelationToken = default(CancellationToken))
        {
            AvailableCashModel result;
            result = await _availableCashService.GetAvailableCash(accountNumber, cancelationToken);
            return result;
        }
    }
}
