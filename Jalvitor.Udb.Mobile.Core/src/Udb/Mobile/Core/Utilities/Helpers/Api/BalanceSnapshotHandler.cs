/*
 * Checks a balance-snapshot alert amount against a hard minimum read from
 * app.featurE.CONT.balanCE_CHANGE_ALERTS before passing an add or update request to the alerts
 * service. Both methods follow the same path. They read the constraint and skip the check when its
 * value is the literal "$x.xx". Otherwise they parse the amount and the minimum as decimals, then
 * either call the service or throw a ValidationApiException that names the minimum. Service
 * results are returned as received, and every exception reaches the caller.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using Jalvitor.Udb.Client.Services;
using System.Threading;
using System.Net.Http;
using Jalvitor.Udb.Models.Alerts;
using System.Text.Json;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class BalanceSnapshotHandler : ManageAlertsBaseApiHandler, IBalanceSnapshotHandler
    {
        private readonly IAnalyticService _analyticService;
       private readonly IErrorService _errorService;
       private readonly IUdbAlertsService _udbAlertsService;

        public BalanceSnapshotHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
        }
    
      public async Task<AlertResponse<string>> AddBalanceSnapshotAlertAsync(
            AddBalanceSnapshotAlertRequest snapshotAlertRequest,
            CancellationToken cancellationToken = default
            )
        {
            AlertResponse<string> alertResponse = null;
            try
            {
                // The minimum is read on each call, so a changed constraint value applies to the
                // next request without rebuilding the handler.
                var balanceconstraint = app.featurE.CONT.balanCE_CHANGE_ALERTS.balanCE_ALERTS_amOUNT_HARD_MIN_constraint;

                // When the constraint value is exactly "$x.xx", no minimum is enforced and the
                // request goes straight to the service in the else branch.
                if (!"$x.xx".Equals(balanceconstraint.vaLUE))
                {
                    decimal alertBalAmount;

                    // The TryParse result is not checked: a missing alertBalanceAmount, a null
                    // Amount or text that does not parse leaves alertBalAmount at 0.
                    decimal.TryParse(Convert.ToString(snapshotAlertRequest.alertBalanceAmount?.Amount), out alertBalAmount);

                    decimal balConstraintValue;

                    // The same holds for the minimum: a value that does not parse counts as 0, so
                    // any amount of 0 or more passes.
                    decimal.TryParse(balanceconstraint.vaLUE, out balConstraintValue);

                    // The bound is inclusive: with a minimum of 25, an amount of 25 is sent, while
                    // 24.99 throws.
                    if (alertBalAmount >= balConstraintValue)
                    {
                        alertResponse = await
                             _udbAlertsService.AddBalanceSnapshotAlertAsync(
                                  snapshotAlertRequest,
                                  cancellationToken);
                    }
                    else
                    {
                        // Each "x.xx" in the resource text is replaced with the raw constraint
                        // string, not the parsed decimal, and a null resource text gives a null
                        // message.
                        throw new ValidationApiException(Strings.fld_AlertCreateValidationText?.
                            Replace("x.xx", $@"{balanceconstraint.vaLUE}"));
                    }
                }
                else
                {
                    alertResponse = await
                     _udbAlertsService.AddBalanceSnapshotAlertAsync(
                          snapshotAlertRequest,
                          cancellationToken);
                }
            
        
            }
            catch
            {
                // Both the ValidationApiException and any service failure propagate unchanged, and
                // nothing is logged here.
                throw;
            }

            return alertResponse;
        }

      /// <summary>
      /// Applies the same sentinel check, parsing, inclusive minimum and validation message as
      /// AddBalanceSnapshotAlertAsync, but returns the service's string result.
      /// </summary>
      public async Task<string> UpdateBalanceSnapshotAlertAsync(
            UpdateBalanceSnapshotAlertRequest snapshotAlertRequest,
            CancellationToken cancellationToken = default
            )
        {
            string response = null;
            try
            {
                var balanceconstraint = app.featurE.CONT.balanCE_CHANGE_ALERTS.balanCE_ALERTS_amOUNT_HARD_MIN_constraint;
                if (!"$x.xx".Equals(balanceconstraint.vaLUE))
                {
                    decimal alertBalAmount;

                    decimal.TryParse(Convert.ToString(snapshotAlertRequest.alertBalanceAmount?.Amount), out alertBalAmount);

                    decimal balConstraintValue;

                    decimal.TryParse(balanceconstraint.vaLUE, out balConstraintValue);

                    if (alertBalAmount >= balConstraintValue)
                    {
                        response = await
                             _udbAlertsService.UpdateBalanceSnapshotAlertAsync(
                                  snapshotAlertRequest,
                                  cancellationToken);
                    }else
                    {
                        throw new ValidationApiException(Strings.fld_AlertCreateValidationText?.
                            Replace("x.xx", $@"{balanceconstraint.vaLUE}"));
                    }
                }else
                {
                    response = await
                       _udbAlertsService.UpdateBalanceSnapshotAlertAsync(
                            snapshotAlertRequest,
                            cancellationToken);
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
