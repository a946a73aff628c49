/*
 * Sends new and changed large-deposit alerts to the alerts service and records analytics around
 * each call. Each method first logs a choice event carrying the request's Method and LastDay, then
 * awaits the service, and logs a success event only once the service returns. An
 * HttpRequestException is logged under the method's name and rethrown wrapped in an alert-specific
 * exception. Other exception types pass through unlogged. Alert removal comes from
 * ManageAlertsBaseApiHandler.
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
    public sealed class LargeDepositApiHandler : ManageAlertsBaseApiHandler, ILargeDepositApiHandler
    {
        /// <summary>
        /// The base class keeps these same services in private fields, so this class holds its own
        /// references to the instances given to both constructors.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public LargeDepositApiHandler(IAnalyticService analyticService, IErrorService errorService,
            IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _errorService = errorService;
            _udbAlertsService = udbAlertsService;
        }

        public async Task<AlertResponse<string>> AddLargeDepositAlertAsync(AddLargeDepositAlertRequest largeDepositAlertRequest)
        {
            // This is declared outside the try so it can be returned after it; the catch always
            // throws, so it is assigned whenever the return is reached.
            AlertResponse<string> alertResponse;

            try
            {
                // This event is sent before the service call, so it is recorded even when adding
                // the alert then fails.
                _analyticService.Event(EventTrackingNames.ManageAlertsSetupLargeDepositAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, largeDepositAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, largeDepositAlertRequest.LastDay.ToString()));

                // The default CancellationToken is passed, so the caller cannot cancel this
                // request.
                alertResponse = await _udbAlertsService.AddLargeDepositAlert(largeDepositAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLargeDepositAlertsAddSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LargeDepositApiHandler.AddLargeDepositAlertAsync", ex);
                throw new AddLargeDepositAlertException(ex);
            }

            return alertResponse;
        }

        public async Task<string> UpdateLargeDepositAlertAsync(UpdateLargeDepositAlertRequest largeDepositAlertRequest)
        {
            string status;

            try
            {
                _analyticService.Event(EventTrackingNames.ManageAlertsUpdateLargeDepositAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, largeDepositAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, largeDepositAlertRequest.LastDay.ToString()));

                status = await _udbAlertsService.UpdateLargeDepositAlert(largeDepositAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLargeDepositAlertsUpdateSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LargeDepositApiHandler.UpdateLargeDepositAlertAsync", ex);
                // Callers see UpdateLargeDepositAlertException rather than HttpRequestException;
                // the original exception is handed to its constructor.
                throw new UpdateLargeDepositAlertException(ex);
            }

            return status;
        }
    }
}
