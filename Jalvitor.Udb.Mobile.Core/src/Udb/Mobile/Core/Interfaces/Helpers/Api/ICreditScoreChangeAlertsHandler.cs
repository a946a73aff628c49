using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.CreditScores;
using System.Runtime.CompilerServices;


namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Credit score change alerts. This contract also exposes its own enrolment check, with the
    /// same signature as the one on ICreditScoreApiHandler.
    /// </summary>
    public interface ICreditScoreChangeAlertsHandler : IManageAlertsBaseApiHandler
    {
        /// <summary>
        /// Both add and update use the UDB rule base types rather than the request models used by
        /// the other alert handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddCreditScoreChangeAlert(UdbCreateRuleBase createRule);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> UpdateCreditScoreChangeAlert(UdbUpdateRuleBase updateRule);
        /// <summary>
        /// Deferred. Invoke the delegate to fetch the alerts the user can subscribe to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<List<UdbAvailableAlert>>> GetAvailableAlerts(CancellationToken cancellationToken = default);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbUserCheckResponse>> CreditScoreEnrollmentCheckAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// The customer's credit score check, which tells whether the change alert is on; null when the check fails.
        /// </summary>
        Task<UdbUserCheckResponse> GetCreditScoreChangeAlerts();

        /// <summary>
        /// The investment accounts' check the delivery preferences set the flag of (no service
        /// reads it back).
        /// </summary>
        Models.Alerts.InvestmentAccountCheck UpdateInvestmentAccountCheck() => new Models.Alerts.InvestmentAccountCheck();
        Task<UdbUserCheckResponse> GetUdbUserCheckAsync(CancellationToken cancellationToken, bool loadingIndicator = true) => GetCreditScoreChangeAlerts();
    }
}
