/*
 * Handles credit score change alerts. Creating, updating and listing available alerts go through
 * the alerts service inside a timed analytics event, and eligibility comes from the credit score
 * service. Every service call here passes CancellationToken.None.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.CreditScores;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class CreditScoreChangeAlertsHandler : ManageAlertsBaseApiHandler, ICreditScoreChangeAlertsHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;
        private readonly IUdbAlertsService _udbAlertsService;
        private readonly IUdbCreditScoresService _udbCreditScoresService;

        /// <summary>
        /// The error service is passed to the base class only; the other three services are kept in
        /// fields.
        /// </summary>
        public CreditScoreChangeAlertsHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService, IUdbCreditScoresService udbCreditScoresService)
            : base(analyticService, errorService, udbAlertsService)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
            _udbCreditScoresService = udbCreditScoresService;
        }

        public async Task<AlertResponse<string>> AddCreditScoreChangeAlert(UdbCreateRuleBase creditScoreChangeAlertRequest)
        {
            // The timed event wraps the create call and returns its result; the event name is the
            // enum value's text.
            return await _analyticService.TrackTimedEventAsync(Enums.TimedEventType.CreateCreditScoreChangeAlertsHandlerCreateAlert.ToString(), async () =>
            {
                return await _udbAlertsService.CreateCreditScoreChangeAlert(creditScoreChangeAlertRequest, CancellationToken.None);
            });
        }

        public async Task<AlertResponse<string>> UpdateCreditScoreChangeAlert(UdbUpdateRuleBase creditScoreChangeAlertRequest)
        {
            return await _analyticService.TrackTimedEventAsync(Enums.TimedEventType.CreateCreditScoreChangeAlertsHandlerUpdateAlert.ToString(), async () =>
            {
                return await _udbAlertsService.UpdateCreditScoreChangeAlert(creditScoreChangeAlertRequest, CancellationToken.None);
            });
        }

        /// <summary>
        /// The timed event name mentions credit score categories, but the list comes from the
        /// alerts service's available alerts.
        /// </summary>
        public async Task<List<UdbAvailableAlert>> GetAvailableAlerts()
        {
            return await _analyticService.TrackTimedEventAsync(Enums.TimedEventType.CreateCreditScoreChangeAlertsHandlerGetCreditScoreCategories.ToString(), async () =>
            {
                return await _udbAlertsService.GetAvailableAlerts(CancellationToken.None);
            });
        }

        /// <summary>
        /// The token is not used. The delegate binds to the parameterless overload, because a
        /// method group conversion matches parameters exactly and does not fill optional ones.
        /// </summary>
        public System.Func<Task<List<UdbAvailableAlert>>> GetAvailableAlerts(CancellationToken cancellationToken = default) => GetAvailableAlerts;

        /// <summary>
        /// Same pattern: the delegate is the parameterless CheckIfUserIsEligible, so nothing is
        /// checked until it is invoked.
        /// </summary>
        public System.Func<Task<UdbUserCheckResponse>> CreditScoreEnrollmentCheckAsync(CancellationToken cancellationToken = default) => CheckIfUserIsEligible;

        public async Task<UdbUserCheckResponse> GetCreditScoreChangeAlerts()
        {
            try
            {
                // Only this wrapper catches: a failed check is written to debug output and
                // returned as null.
                return await CheckIfUserIsEligible();
            }
            catch (Exception exception)
            {
                System.Diagnostics.Debug.WriteLine($"{nameof(GetCreditScoreChangeAlerts)}: {exception}");
                return null;
            }
        }

        public async Task<UdbUserCheckResponse> CheckIfUserIsEligible()
        {
            // Not caught here, so failures reach every caller other than
            // GetCreditScoreChangeAlerts.
            return await _udbCreditScoresService.CreditScoreEnrollmentCheckAsync(CancellationToken.None);
        }
    }
}
