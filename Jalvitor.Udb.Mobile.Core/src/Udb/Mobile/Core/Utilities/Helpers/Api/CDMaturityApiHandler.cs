/*
 * Checks that a CD maturity alert's duration in days lies within a minimum and maximum read from
 * app.featurE.CONT.CD_MATURITY_ALERTS before the add or update request reaches the alerts service.
 * Both methods parse the bounds and the requested duration as decimals and call the service when
 * the duration is in range. Otherwise they throw a ValidationApiException whose message carries
 * both bounds. No sentinel value skips the check, and all exceptions reach the caller unchanged.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using Jalvitor.Udb.Mobile.Core.Resources;
using Jalvitor.Udb.Models.Alerts;
using System;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Alerts;


namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class CDMaturityApiHandler : ManageAlertsBaseApiHandler, ICDMaturityApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public CDMaturityApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
        }

        public async Task<AlertResponse<string>> AddCDMaturityAlertAsync(
            AddCDMaturityAlertRequest cdMaturityAlertRequest,
            CancellationToken cancellationToken = default)
        {
            AlertResponse<string> alertResponse = null;

            try
            {
                // Both bounds are read on every call, so changed constraint values take effect on
                // the next request.
                var alertDurationDaysConstraint = app.featurE.CONT.CD_MATURITY_ALERTS.ALERT_DURATION_DAYS_MIN_constraint;
                var alertDurationDaysConstraintMax = app.featurE.CONT.CD_MATURITY_ALERTS.ALERT_DURATION_DAYS_MAX_constraint;

                decimal alertDuractionDaysMin;
                decimal alertDuractionDaysMax;
                // A bound that does not parse becomes 0. If the maximum fails to parse, only
                // durations of 0 or less can pass, and then only if they also meet the minimum.
                decimal.TryParse(alertDurationDaysConstraint.vaLUE, out alertDuractionDaysMin);
                decimal.TryParse(alertDurationDaysConstraintMax.vaLUE, out alertDuractionDaysMax);

                // A null or unparsable alertDurationDays also becomes 0, which is accepted only
                // when the minimum is 0 or less.
                decimal.TryParse(Convert.ToString(cdMaturityAlertRequest.alertDurationDays), out decimal alertDurationDays);

                // Both ends are inclusive: with bounds 7 and 90, durations 7 and 90 are sent,
                // while 6 or 91 throw.
                if (alertDurationDays >= alertDuractionDaysMin && alertDurationDays <= alertDuractionDaysMax)
                {
                    alertResponse = await
                        _udbAlertsService.AddCDMaturityAlertAsync(
                            cdMaturityAlertRequest);
                }
                else
                {
                    // The replacements are plain text replacements of "1" and "2", so every such
                    // character in the message is affected. Each "2" is held by a placeholder first,
                    // so the digits put in for the minimum are not replaced again. Changing this
                    // message text can change the output.
                    throw new ValidationApiException(
                        Strings.fld_CDMaturityAlertCreateValidationText
                            ?.Replace("2", "\u0001")
                            .Replace("1", $@"{alertDuractionDaysMin}")
                            .Replace("\u0001", $@"{alertDuractionDaysMax}"));
                }
            }
            catch
            {
                // Validation failures and service exceptions propagate without logging.
                throw;
            }

            return alertResponse;
        }

        /// <summary>
        /// Uses the same bounds, parsing and message as AddCDMaturityAlertAsync, but returns the
        /// service's string result instead of an AlertResponse.
        /// </summary>
        public async Task<string> UpdateCDMaturityAlertAsync(
            UpdateCDMaturityAlertRequest cdMaturityAlertRequest,
            CancellationToken cancellationToken = default)
        {
            string response = null;
            try
            {
                var alertDurationDaysConstraint = app.featurE.CONT.CD_MATURITY_ALERTS.ALERT_DURATION_DAYS_MIN_constraint;
                var alertDurationDaysConstraintMax = app.featurE.CONT.CD_MATURITY_ALERTS.ALERT_DURATION_DAYS_MAX_constraint;

                decimal alertDuractionDaysMin;
                decimal alertDuractionDaysMax;
                decimal.TryParse(alertDurationDaysConstraint.vaLUE, out alertDuractionDaysMin);
                decimal.TryParse(alertDurationDaysConstraintMax.vaLUE, out alertDuractionDaysMax);

                decimal.TryParse(Convert.ToString(cdMaturityAlertRequest.alertDurationDays), out decimal alertDurationDays);

                if (alertDurationDays >= alertDuractionDaysMin && alertDurationDays <= alertDuractionDaysMax)
                {
                    response = await
                          _udbAlertsService.UpdateCDMaturityAlertAsync(
                               cdMaturityAlertRequest);
                }
                else
                {
                    // The bounds are printed as parsed decimals and keep their scale, so a maximum
                    // stored as "90.0" appears as 90.0 in the message.
                    throw new ValidationApiException(
                        Strings.fld_CDMaturityAlertCreateValidationText
                            ?.Replace("2", "\u0001")
                            .Replace("1", $@"{alertDuractionDaysMin}")
                            .Replace("\u0001", $@"{alertDuractionDaysMax}"));
                }
            }
            catch
            {
                throw;
            }

            return response;
        }
    }
}
