/*
 * Submits new and edited low-balance alerts to the alerts service and surrounds each call with
 * analytics. Before the call, an event records the chosen Method and LastDay. After the awaited
 * call returns, a success event follows. If the service throws HttpRequestException, the handler
 * logs it with its method name and throws AddLowBalanceAlertException or
 * UpdateLowBalanceAlertException. Other exception types are left to propagate. Removing an alert
 * is inherited from ManageAlertsBaseApiHandler.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Alerts;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class LowBalanceApiHandler : ManageAlertsBaseApiHandler, ILowBalanceApiHandler
    {
        /// <summary>
        /// The base class receives the same services but keeps them private, so this class stores
        /// its own references for use in its methods.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public LowBalanceApiHandler(IAnalyticService analyticService, IErrorService errorService,
            IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _errorService = errorService;
            _udbAlertsService = udbAlertsService;
        }

        public async Task<AlertResponse<string>> AddLowBalanceAlertAsync(AddLowBalanceAlertRequest lowBalanceAlertRequest)
        {
            AlertResponse<string> alertResponse;

            try
            {
                _analyticService.Event(EventTrackingNames.ManageAlertsSetupLowBalanceAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, lowBalanceAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, lowBalanceAlertRequest.LastDay.ToString()));

                // The default CancellationToken is passed, so this request cannot be canceled from
                // here.
                alertResponse = await _udbAlertsService.AddLowBalanceAlert(lowBalanceAlertRequest, default);
                // The success event depends on the call above returning, so a failed add records
                // only the setup event.
                _analyticService.Event(EventTrackingNames.AlertsLowBalanceAlertsAddSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LowBalanceApiHandler.AddLowBalanceAlertAsync", ex);
                // The HttpRequestException is handed to the new exception after it has been
                // logged, so callers see a single low-balance-specific type.
                throw new AddLowBalanceAlertException(ex);
            }

            return alertResponse;
        }

        public async Task<string> UpdateLowBalanceAlertAsync(UpdateLowBalanceAlertRequest lowBalanceAlertRequest)
        {
            // The catch always throws, so status holds the service's reply whenever the return
            // below is reached.
            string status;

            try
            {
                _analyticService.Event(EventTrackingNames.ManageAlertsUpdateLowBalanceAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, lowBalanceAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, lowBalanceAlertRequest.LastDay.ToString()));

                status = await _udbAlertsService.UpdateLowBalanceAlert(lowBalanceAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLowBalanceAlertsUpdateSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LowBalanceApiHandler.UpdateLowBalanceAlertAsync", ex);
                throw new UpdateLowBalanceAlertException(ex);
            }

            return status;
        }
    }
}
