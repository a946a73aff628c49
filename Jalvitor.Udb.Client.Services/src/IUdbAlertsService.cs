/*
 * Declares the client contract for account alerts: reading alert history, scheduled alerts and
 * available alert kinds, adding and updating each alert kind, configuring notifications and
 * removing alerts. Most alert kinds come as an add/update pair. Adds return an
 * AlertResponse<string>, while updates mostly return a plain string. A few Async-suffixed members
 * have default bodies that only forward to the matching abstract member. Implementers therefore
 * supply just the abstract members, and callers of those wrappers may leave out the cancellation
 * token.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Every member is asynchronous and takes a CancellationToken. Only the Async wrappers and
    /// RemoveAlert give the token a default value.
    /// </summary>
    public interface IUdbAlertsService
    {
        /// <summary>
        /// Get alerts history logs by date range.
        /// </summary>
        /// <param name="fromDate">The start date to filter the alerts history logs (optional).</param>
        /// <param name="toDate">The end date to filter the alerts history logs (optional).</param>
        /// <param name="cancellationToken">The cancellation token (optional).</param>
        /// <returns>The list of alerts history</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<AlertHistoryResponse>> GetAlertsHistoryLogs(
            DateTime? fromDate,
            DateTime? toDate,
            CancellationToken cancellationToken);

        /// <summary>
        /// The add result comes wrapped in AlertResponse&lt;string&gt;, but the matching update
        /// below returns a bare string, so callers read the two results of a pair differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddLargeWithdrawalAlert(AddLargeWithdrawalAlertRequest addLargeWithdrawalAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateLargeWithdrawalAlert(UpdateLargeWithdrawalAlertRequest updateLargeWithdrawalAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddHighBalanceAlert(AddHighBalanceAlertRequest addHighBalanceAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateHighBalanceAlert(UpdateHighBalanceAlertRequest updateHighBalanceAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// AddBalanceSnapshotAlertAsync forwards to this member, so a change to this signature also
        /// needs that default body changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddAccountBalanceSnapShotAlert(AddBalanceSnapshotAlertRequest addBalanceSnapshotAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// This member is the target of UpdateBalanceSnapshotAlertAsync, which forwards its request
        /// and token unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateAccountBalanceSnapShotAlert(UpdateBalanceSnapshotAlertRequest updateBalanceSnapshotAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Statement alerts take the general CreateRuleBase/UpdateRuleBase pair rather than a
        /// dedicated request type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddStatementAlert(CreateRuleBase addStatementAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateStatementAlert(UpdateRuleBase updateStatementAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddCheckClearedAlert(AddCheckClearedAlertRequest addCheckClearedAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateCheckClearedAlert(UpdateCheckClearedAlertRequest updateCheckClearedAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddLowBalanceAlert(AddLowBalanceAlertRequest addLowBalanceAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateLowBalanceAlert(UpdateLowBalanceAlertRequest updateLowBalanceAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddLargeDepositAlert(AddLargeDepositAlertRequest addLargeDepositAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateLargeDepositAlert(UpdateLargeDepositAlertRequest updateLargeDepositAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// The tax-form pair shares its request types with the statement pair, so the method
        /// called, not the request type, decides which alert kind is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddTaxFormsAlert(CreateRuleBase addTaxFormsAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateTaxFormsAlert(UpdateRuleBase updateTaxFormsAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<AlertInfo>> GetScheduledAlerts(CancellationToken cancellationToken);

        /// <summary>
        /// This member takes no input, unlike GetAlertsAvailableAsync at the end, which is handed
        /// the user's current alerts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<UdbAvailableAlert>> GetAvailableAlerts(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> ConfigureAlertsNotifications(NotificationConfigRequest notificationConfigRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddLoanPaymentDueAlert(AddLoanPaymentDueAlertRequest addLoanPaymentDueAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateLoanPaymentDueAlert(UpdateLoanPaymentDueAlertRequest updateLoanPaymentDueAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Loan overdue alerts use CreateRule/UpdateRule, not the ...Base types used by the
        /// statement and tax-form pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddLoanPaymentOverDueAlert(CreateRule addLoanPaymentOverDueAlertRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateLoanPaymentOverDueAlert(UpdateRule updateLoanPaymentOverDueAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// AddCDMaturityAlertAsync wraps this member; the matching UpdateCDMaturityAlert is
        /// declared after the wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddCDMaturityAlert(AddCDMaturityAlertRequest addCDMaturityAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// The alert handlers' names of the balance snapshot and CD maturity calls.
        /// </summary>
        Task<AlertResponse<string>> AddBalanceSnapshotAlertAsync(AddBalanceSnapshotAlertRequest request, CancellationToken cancellationToken = default)
            => AddAccountBalanceSnapShotAlert(request, cancellationToken);

        /// <summary>
        /// This is a default interface body, so implementers need not override it. When the token
        /// is omitted, default(CancellationToken) is passed on, which never signals cancellation.
        /// </summary>
        Task<string> UpdateBalanceSnapshotAlertAsync(UpdateBalanceSnapshotAlertRequest request, CancellationToken cancellationToken = default)
            => UpdateAccountBalanceSnapShotAlert(request, cancellationToken);

        /// <summary>
        /// This wrapper only forwards to AddCDMaturityAlert, passing the same request and token.
        /// </summary>
        Task<AlertResponse<string>> AddCDMaturityAlertAsync(AddCDMaturityAlertRequest request, CancellationToken cancellationToken = default)
            => AddCDMaturityAlert(request, cancellationToken);

        Task<string> UpdateCDMaturityAlertAsync(UpdateCDMaturityAlertRequest request, CancellationToken cancellationToken = default)
            => UpdateCDMaturityAlert(request, cancellationToken);

        /// <summary>
        /// This is the abstract target that UpdateCDMaturityAlertAsync forwards to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateCDMaturityAlert(UpdateCDMaturityAlertRequest updateCDMaturityAlertRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Credit-score change alerts take the Udb-prefixed rule base types instead of the
        /// CreateRuleBase/UpdateRuleBase pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> CreateCreditScoreChangeAlert(UdbCreateRuleBase request, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike the other update members, this one returns AlertResponse&lt;string&gt; rather
        /// than a plain string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> UpdateCreditScoreChangeAlert(UdbUpdateRuleBase request, CancellationToken cancellationToken);

        /// <summary>
        /// Removes an alert of any kind by its id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task RemoveAlert(Guid alertId, CancellationToken cancellationToken = default);

        /// <summary>
        /// The kinds of alert that can be added (as GetAvailableAlerts), for the user's alerts given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<UdbAvailableAlert>> GetAlertsAvailableAsync(List<UdbAlert> alertList, CancellationToken cancellationToken);
    }
}
