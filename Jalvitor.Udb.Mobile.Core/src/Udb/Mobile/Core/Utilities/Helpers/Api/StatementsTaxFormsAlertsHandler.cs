/*
 * Adds and updates statement or tax form alert rules through the alerts service and lists the
 * alerts on offer, turning every failure into a default result. The add and update methods pick
 * the tax form or statement endpoint from the StatementTaxFormAddUpdate value. They then record a
 * subscription change event through the analytics service, and every call goes out without a
 * cancellation token. Any exception, whether from the service or the analytics event, goes to
 * HandleBaseException, and the method returns whatever response it had reached.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class StatementsTaxFormsAlertsHandler : ManageAlertsBaseApiHandler, IStatementsTaxFormsAlertsHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        /// <summary>
        /// The analytics and alerts services go to the base class and are also kept here for this
        /// class's own calls.
        /// </summary>
        public StatementsTaxFormsAlertsHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
        }

        public async Task<AlertResponse<string>> AddAlertAsync(CreateRuleBase createRule, StatementTaxFormAddUpdate addUpdate)
        {
            AlertResponse<string> response = default;

            try
            {
                // Only TaxForms selects the tax form endpoint; every other value, Add included,
                // goes to the statement endpoint.
                response = addUpdate == StatementTaxFormAddUpdate.TaxForms
                    ? await _udbAlertsService.AddTaxFormsAlert(createRule, default)
                    : await _udbAlertsService.AddStatementAlert(createRule, default);

                // The result is stored before the event is tracked. If tracking throws, the catch
                // still lets the method return the service's answer. If the service throws, no
                // event is recorded and the result stays default.
                await TrackAlertEventAsync(AlertConstants.EventType.SubscriptionChange, addUpdate == StatementTaxFormAddUpdate.Add
                    ? AlertConstants.Alerts.LinkedStatementAvailability
                    : AlertConstants.Alerts.UnlinkedStatementAvailability);

                return response;
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(AddAlertAsync));
            }

            return response;
        }

        public async Task<string> UpdateAlertAsync(UpdateRuleBase updateRule, StatementTaxFormAddUpdate addUpdate)
        {
            var response = default(string);

            try
            {
                // Same endpoint choice and the same store-then-track order as in AddAlertAsync, so
                // a tracking failure still returns the updated value.
                response = addUpdate == StatementTaxFormAddUpdate.TaxForms
                    ? await _udbAlertsService.UpdateTaxFormsAlert(updateRule, default)
                    : await _udbAlertsService.UpdateStatementAlert(updateRule, default);

                await TrackAlertEventAsync(AlertConstants.EventType.SubscriptionChange, addUpdate == StatementTaxFormAddUpdate.Add
                   ? AlertConstants.Alerts.LinkedStatementAvailability
                       : AlertConstants.Alerts.UnlinkedStatementAvailability);

                return response;
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(UpdateAlertAsync));
            }

            return response;
        }

        public async Task<List<UdbAvailableAlert>> GetUdbAvailableAlertsAsync()
        {
            List<UdbAvailableAlert> response = null;

            try
            {
                response = await _udbAlertsService.GetAvailableAlerts(default);

                return response;
            }
            catch (Exception e)
            {
                // A failure leaves response null, so callers get null rather than an empty list.
                HandleBaseException(e, nameof(GetUdbAvailableAlertsAsync));
            }

            return response;
        }

        /// <summary>
        /// Returns the fetch method itself rather than its result. Nothing is requested until the
        /// delegate is invoked, and each invocation requests the list again.
        /// </summary>
        public System.Func<Task<List<UdbAvailableAlert>>> GetAvailableAlerts(System.Threading.CancellationToken cancellationToken = default) => GetUdbAvailableAlertsAsync;

        /// <summary>
        /// Records the alert change as an analytics event of the type given, naming the alert.
        /// </summary>
        private Task TrackAlertEventAsync(string eventType, string alert)
        {
            // The parameter takes the argument's name, so every event carries the alert under the
            // key "alert".
            _analyticService.Event(eventType, _analyticService.Param(nameof(alert), alert));
            return Task.CompletedTask;
        }
    }
}
