/*
 * Adds and updates loan-payment-due alerts through the alerts service, framing each request with
 * analytics. A method reports the user's chosen Method and LastDay as an event, awaits the
 * service, and then reports success. If the service throws HttpRequestException, the error is
 * logged with the method's full name and replaced by AddLoanPaymentDueAlertException or
 * UpdateLoanPaymentDueAlertException. Exceptions of any other type are neither logged nor wrapped.
 * Deleting an alert uses the inherited RemoveAlertAsync.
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
    public sealed class LoanPaymentDueApiHandler : ManageAlertsBaseApiHandler, ILoanPaymentDueApiHandler
    {
        /// <summary>
        /// The base class holds the same three services privately, so this handler stores its own
        /// references from the shared constructor arguments.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public LoanPaymentDueApiHandler(IAnalyticService analyticService, IErrorService errorService,
            IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _errorService = errorService;
            _udbAlertsService = udbAlertsService;
        }

        public async Task<AlertResponse<string>> AddLoanPaymentDueAlertAsync(AddLoanPaymentDueAlertRequest loanPaymentDueAlertRequest)
        {
            // The catch always throws, so this variable holds the service response whenever the
            // return below runs.
            AlertResponse<string> alertResponse;

            try
            {
                // This event is logged before the request is sent, so it appears in analytics even
                // for an add that later fails.
                _analyticService.Event(EventTrackingNames.ManageAlertsSetupLoanPaymentDueAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, loanPaymentDueAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, loanPaymentDueAlertRequest.LastDay.ToString()));

                alertResponse = await _udbAlertsService.AddLoanPaymentDueAlert(loanPaymentDueAlertRequest, default);
                // This is reached only when the service call returns without throwing, so it marks
                // a completed add.
                _analyticService.Event(EventTrackingNames.AlertsLoanPaymentDueAlertsAddSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LoanPaymentDueApiHandler.AddLoanPaymentDueAlertAsync", ex);
                // Callers catch the alert-specific exception; the HttpRequestException is passed
                // into it, and the log entry is written first.
                throw new AddLoanPaymentDueAlertException(ex);
            }

            return alertResponse;
        }

        public async Task<string> UpdateLoanPaymentDueAlertAsync(UpdateLoanPaymentDueAlertRequest loanPaymentDueAlertRequest)
        {
            string status;

            try
            {
                _analyticService.Event(EventTrackingNames.ManageAlertsUpdateLoanPaymentDueAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, loanPaymentDueAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, loanPaymentDueAlertRequest.LastDay.ToString()));

                status = await _udbAlertsService.UpdateLoanPaymentDueAlert(loanPaymentDueAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLoanPaymentDueAlertsUpdateSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LoanPaymentDueApiHandler.UpdateLoanPaymentDueAlertAsync", ex);
                throw new UpdateLoanPaymentDueAlertException(ex);
            }

            return status;
        }
    }
}
