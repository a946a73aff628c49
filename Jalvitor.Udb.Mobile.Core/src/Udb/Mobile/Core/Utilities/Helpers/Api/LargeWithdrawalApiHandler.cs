/*
 * Forwards requests that create or change a large-withdrawal alert to the alerts service and wraps
 * each one in analytics events. The order is fixed: a setup or update event with the chosen Method
 * and LastDay, then the awaited service call, then a success event that is sent only if the call
 * returned. HTTP failures are logged with a fixed method label and rethrown as
 * AddLargeWithdrawalAlertException or UpdateLargeWithdrawalAlertException. Any other exception
 * propagates as it is. RemoveAlertAsync is inherited from the base handler.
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
    public sealed class LargeWithdrawalApiHandler : ManageAlertsBaseApiHandler, ILargeWithdrawalApiHandler
    {
        /// <summary>
        /// These fields point to the same services the base constructor receives; they are needed
        /// because the base class keeps its copies private.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public LargeWithdrawalApiHandler(IAnalyticService analyticService, IErrorService errorService,
            IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _errorService = errorService;
            _udbAlertsService = udbAlertsService;
        }

        public async Task<AlertResponse<string>> AddLargeWithdrawalAlertAsync(AddLargeWithdrawalAlertRequest largeWithdrawalAlertRequest)
        {
            AlertResponse<string> alertResponse;

            try
            {
                // Method and LastDay are turned into strings with ToString, so the analytics
                // parameters hold their text form.
                _analyticService.Event(EventTrackingNames.ManageAlertsSetupLargeWithdrawalAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, largeWithdrawalAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, largeWithdrawalAlertRequest.LastDay.ToString()));

                // No cancellation token is passed through, so once started, this request runs to
                // completion or failure.
                alertResponse = await _udbAlertsService.AddLargeWithdrawalAlert(largeWithdrawalAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLargeWithdrawalAlertsAddSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LargeWithdrawalApiHandler.AddLargeWithdrawalAlertAsync", ex);
                // Only HttpRequestException is converted here; for example, a
                // TaskCanceledException would reach the caller unwrapped and without this log
                // entry.
                throw new AddLargeWithdrawalAlertException(ex);
            }

            return alertResponse;
        }

        public async Task<string> UpdateLargeWithdrawalAlertAsync(UpdateLargeWithdrawalAlertRequest largeWithdrawalAlertRequest)
        {
            // The service's status string is assigned only on success, because the catch always
            // throws before the return.
            string status;

            try
            {
                _analyticService.Event(EventTrackingNames.ManageAlertsUpdateLargeWithdrawalAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, largeWithdrawalAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, largeWithdrawalAlertRequest.LastDay.ToString()));

                status = await _udbAlertsService.UpdateLargeWithdrawalAlert(largeWithdrawalAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLargeWithdrawalAlertsUpdateSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LargeWithdrawalApiHandler.UpdateLargeWithdrawalAlertAsync", ex);
                throw new UpdateLargeWithdrawalAlertException(ex);
            }

            return status;
        }
    }
}
