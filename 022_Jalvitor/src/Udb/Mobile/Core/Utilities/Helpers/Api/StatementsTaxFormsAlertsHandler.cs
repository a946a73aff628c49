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
    /// <summary>
    /// Create and update record an analytics event only after the service call succeeds; if
    /// tracking throws, the service change has already been made but the method still returns the
    /// response.
    /// </summary>
    public sealed class StatementsTaxFormsAlertsHandler : ManageAlertsBaseApiHandler, IStatementsTaxFormsAlertsHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;

        public StatementsTaxFormsAlertsHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
        }

        public async Task<AlertResponse<string>> CreateStatementsTaxFormsRuleAsync(CreateRuleBase createRule, StatementTaxFormAddUpdate addUpdate)
        {
            // Set before tracking runs, so a tracking failure still returns the service's response
            // through the fallback return.
            AlertResponse<string> response = default;

            try
            {
                response = await _udbAlertsService.CreateStatementsTaxFormsRuleAsync(createRule);

                // Add records the linked-statement alert and any other value records the unlinked
                // one.
                await TrackAlertEventAsync(AlertConstants.EventType.SubscriptionChange, addUpdate == StatementTaxFormAddUpdate.Add
                    ? AlertConstants.Alerts.LinkedStatementAvailability
                    : AlertConstants.Alerts.UnlinkedStatementAvailability);

                return response;
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(CreateStatementsTaxFormsRuleAsync));
            }

            return response;
        }

        public async Task<string> UpdateStatementsTaxFormsRuleAsync(UpdateRuleBase updateRule, StatementTaxFormAddUpdate addUpdate)
        {
            // Holds the service result even if the tracking call after it throws, since the catch
            // falls through to the last return.
            var response = default(string);

            try
            {
                response = await _udbAlertsService.UpdateStatementsTaxFormsRuleAsync(updateRule);

                await TrackAlertEventAsync(AlertConstants.EventType.SubscriptionChange, addUpdate == StatementTaxFormAddUpdate.Add
                   ? AlertConstants.Alerts.LinkedStatementAvailability
                       : AlertConstants.Alerts.UnlinkedStatementAvailability);

                return response;
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(UpdateStatementsTaxFormsRuleAsync));
            }

            return response;
        }

        /// <summary>
        /// Returns null on failure, not an empty list, so callers must check for null before
        /// enumerating.
        /// </summary>
        public async Task<List<UdbAvailableAlert>> GetUdbAvailableAlertsAsync()
        {
            List<UdbAvailableAlert> response = null;

            try
            {
                response = await _udbAlertsService.GetUdbAvailableAlertsAsync();

                return response;
            }
            catch (Exception e)
            {
                HandleBaseException(e, nameof(GetUdbAvailableAlertsAsync));
            }

            return response;
        }
    }
}
