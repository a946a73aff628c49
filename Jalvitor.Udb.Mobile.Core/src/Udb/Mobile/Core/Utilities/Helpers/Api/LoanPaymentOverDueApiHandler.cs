/*
 * Creates and updates loan-payment-overdue alerts via the alerts service, using the general
 * CreateRule and UpdateRule request types rather than dedicated ones. Each call logs an event with
 * the rule's Method and LastDay, awaits the service without a cancellation token, and logs a
 * success event only after the service returns. HttpRequestException is logged under a fixed label
 * and rethrown as an overdue-specific exception, while other exceptions escape unchanged. Removal
 * of an alert is provided by the base handler.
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
    public sealed class LoanPaymentOverDueApiHandler : ManageAlertsBaseApiHandler, ILoanPaymentOverDueApiHandler
    {
        /// <summary>
        /// These three services are also passed to the base constructor, but the base keeps them
        /// private, so this class holds its own references.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public LoanPaymentOverDueApiHandler(IAnalyticService analyticService, IErrorService errorService,
            IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _errorService = errorService;
            _udbAlertsService = udbAlertsService;
        }

        /// <summary>
        /// The CreateRule must carry Method and LastDay, because both are read for the analytics
        /// event before the service is called.
        /// </summary>
        public async Task<AlertResponse<string>> AddLoanPaymentOverdueAlertAsync(CreateRule loanPaymentOverDueAlertRequest)
        {
            AlertResponse<string> alertResponse;

            try
            {
                _analyticService.Event(EventTrackingNames.ManageAlertsSetupLoanPaymentOverDueAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, loanPaymentOverDueAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, loanPaymentOverDueAlertRequest.LastDay.ToString()));

                // The rule is sent as it is received; this method does not validate or change it.
                alertResponse = await _udbAlertsService.AddLoanPaymentOverDueAlert(loanPaymentOverDueAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLoanPaymentOverDueAlertsAddSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LoanPaymentOverDueApiHandler.AddLoanPaymentOverdueAlertAsync", ex);
                // Wrapping means callers handle AddLoanPaymentOverdueAlertException instead of
                // HttpRequestException; the error is logged first.
                throw new AddLoanPaymentOverdueAlertException(ex);
            }

            return alertResponse;
        }

        public async Task<string> UpdateLoanPaymentOverdueAlertAsync(UpdateRule loanPaymentOverDueAlertRequest)
        {
            // The catch always throws, so status is set from the service whenever the return is
            // reached.
            string status;

            try
            {
                _analyticService.Event(EventTrackingNames.ManageAlertsUpdateLoanPaymentOverDueAlert, _analyticService.Param(EventTrackingParamNames.AlertMethodChoose, loanPaymentOverDueAlertRequest.Method.ToString()).Param(EventTrackingParamNames.AlertTimingChoose, loanPaymentOverDueAlertRequest.LastDay.ToString()));

                status = await _udbAlertsService.UpdateLoanPaymentOverDueAlert(loanPaymentOverDueAlertRequest, default);
                _analyticService.Event(EventTrackingNames.AlertsLoanPaymentOverDueAlertsUpdateSuccess);
            }
            catch (HttpRequestException ex)
            {
                _errorService.LogError("LoanPaymentOverDueApiHandler.UpdateLoanPaymentOverdueAlertAsync", ex);
                throw new UpdateLoanPaymentOverdueAlertException(ex);
            }

            return status;
        }
    }
}
