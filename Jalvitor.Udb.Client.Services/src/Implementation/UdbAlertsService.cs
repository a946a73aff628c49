/*
 * Each back-end alert endpoint is wrapped in one async method, and its route segment comes from
 * the method's own name through nameof, so renaming a method moves its endpoint. All traffic goes
 * through the GetAsync, PostAsync, PutAsync and DeleteAsync helpers inherited from UdbServiceBase.
 * The class declares no fields of its own beyond the path constant. Creations are typed to
 * AlertResponse<string> and most updates to a bare string, so callers read the result differently
 * depending on the call. Only the history query and the removal append anything after the method
 * name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Account alerts on the back end: each call goes to "api/alerts/" plus its own method name; adds post the
    /// request, updates put it, lists are read with a get, and an alert of any kind is removed by its id.
    /// </summary>
    public sealed class UdbAlertsService : UdbServiceBase, IUdbAlertsService
    {
        /// <summary>
        /// The trailing slash lets each method append its name directly, so AddLowBalanceAlert
        /// posts to "api/alerts/AddLowBalanceAlert".
        /// </summary>
        private const string BaseOlbUrl = "api/alerts/";

        /// <summary>
        /// Passes the manager to UdbServiceBase, whose request helpers every method here calls; the
        /// class adds no setup of its own.
        /// </summary>
        public UdbAlertsService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Both dates are optional filters, and the path stays bare when neither is given.
        /// </summary>
        public async Task<List<AlertHistoryResponse>> GetAlertsHistoryLogs(DateTime? fromDate, DateTime? toDate, CancellationToken cancellationToken)
        {
            // Each date that is present becomes one key=value entry, so string.Join supplies the
            // separators and no entry needs to check what came before it.
            var query = new List<string>();
            // Dates are sent as round-trip "o" text under the invariant culture and then escaped,
            // because that format contains ':' and, when the date carries an offset, a '+' that
            // must not reach the query raw.
            if (fromDate.HasValue) query.Add($"fromDate={Uri.EscapeDataString(fromDate.Value.ToString("o", CultureInfo.InvariantCulture))}");
            if (toDate.HasValue) query.Add($"toDate={Uri.EscapeDataString(toDate.Value.ToString("o", CultureInfo.InvariantCulture))}");
            // With only toDate set, the URL is "api/alerts/GetAlertsHistoryLogs?toDate=..."; with
            // both dates the entries join as "fromDate=...&toDate=..."; with neither, no "?" is
            // added.
            var url = $"{BaseOlbUrl}{nameof(GetAlertsHistoryLogs)}" + (query.Count > 0 ? "?" + string.Join("&", query) : string.Empty);
            // The generic GetAsync is typed to a list of AlertHistoryResponse, which sets the type
            // the caller gets back.
            return await GetAsync<List<AlertHistoryResponse>>(url, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Add methods post their request and are typed to AlertResponse&lt;string&gt;, while their
        /// update partners are mostly typed to string; the add/update pairs below repeat this
        /// pattern for each alert kind.
        /// </summary>
        public async Task<AlertResponse<string>> AddLargeWithdrawalAlert(AddLargeWithdrawalAlertRequest addLargeWithdrawalAlertRequest, CancellationToken cancellationToken)
        {
            // PostAsync takes only the result type as a type argument here, while the PutAsync
            // calls in the updates also name the request type as a second argument.
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddLargeWithdrawalAlert)}", addLargeWithdrawalAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// nameof ties the route to the method name, so renaming this method also renames the
        /// endpoint it calls, and the back end must match.
        /// </summary>
        public async Task<string> UpdateLargeWithdrawalAlert(UpdateLargeWithdrawalAlertRequest updateLargeWithdrawalAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateLargeWithdrawalAlertRequest>($"{BaseOlbUrl}{nameof(UpdateLargeWithdrawalAlert)}", updateLargeWithdrawalAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddHighBalanceAlert(AddHighBalanceAlertRequest addHighBalanceAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddHighBalanceAlert)}", addHighBalanceAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateHighBalanceAlert(UpdateHighBalanceAlertRequest updateHighBalanceAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateHighBalanceAlertRequest>($"{BaseOlbUrl}{nameof(UpdateHighBalanceAlert)}", updateHighBalanceAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddAccountBalanceSnapShotAlert(AddBalanceSnapshotAlertRequest addBalanceSnapshotAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddAccountBalanceSnapShotAlert)}", addBalanceSnapshotAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateAccountBalanceSnapShotAlert(UpdateBalanceSnapshotAlertRequest updateBalanceSnapshotAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateBalanceSnapshotAlertRequest>($"{BaseOlbUrl}{nameof(UpdateAccountBalanceSnapShotAlert)}", updateBalanceSnapshotAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Statement alerts take the shared CreateRuleBase rather than a dedicated request type, as
        /// tax form alerts do further down.
        /// </summary>
        public async Task<AlertResponse<string>> AddStatementAlert(CreateRuleBase addStatementAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddStatementAlert)}", addStatementAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The update side uses UpdateRuleBase, which is also the request type passed to PutAsync.
        /// </summary>
        public async Task<string> UpdateStatementAlert(UpdateRuleBase updateStatementAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateRuleBase>($"{BaseOlbUrl}{nameof(UpdateStatementAlert)}", updateStatementAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddCheckClearedAlert(AddCheckClearedAlertRequest addCheckClearedAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddCheckClearedAlert)}", addCheckClearedAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateCheckClearedAlert(UpdateCheckClearedAlertRequest updateCheckClearedAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateCheckClearedAlertRequest>($"{BaseOlbUrl}{nameof(UpdateCheckClearedAlert)}", updateCheckClearedAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddLowBalanceAlert(AddLowBalanceAlertRequest addLowBalanceAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddLowBalanceAlert)}", addLowBalanceAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateLowBalanceAlert(UpdateLowBalanceAlertRequest updateLowBalanceAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateLowBalanceAlertRequest>($"{BaseOlbUrl}{nameof(UpdateLowBalanceAlert)}", updateLowBalanceAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddLargeDepositAlert(AddLargeDepositAlertRequest addLargeDepositAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddLargeDepositAlert)}", addLargeDepositAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateLargeDepositAlert(UpdateLargeDepositAlertRequest updateLargeDepositAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateLargeDepositAlertRequest>($"{BaseOlbUrl}{nameof(UpdateLargeDepositAlert)}", updateLargeDepositAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddTaxFormsAlert(CreateRuleBase addTaxFormsAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddTaxFormsAlert)}", addTaxFormsAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateTaxFormsAlert(UpdateRuleBase updateTaxFormsAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateRuleBase>($"{BaseOlbUrl}{nameof(UpdateTaxFormsAlert)}", updateTaxFormsAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends no query and no body; the request is the path alone.
        /// </summary>
        public async Task<List<AlertInfo>> GetScheduledAlerts(CancellationToken cancellationToken)
        {
            return await GetAsync<List<AlertInfo>>($"{BaseOlbUrl}{nameof(GetScheduledAlerts)}", cancellationToken).ConfigureAwait(false);
        }

        public async Task<List<UdbAvailableAlert>> GetAvailableAlerts(CancellationToken cancellationToken)
        {
            return await GetAsync<List<UdbAvailableAlert>>($"{BaseOlbUrl}{nameof(GetAvailableAlerts)}", cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Posted like an add, but typed to a plain string rather than to
        /// AlertResponse&lt;string&gt;.
        /// </summary>
        public async Task<string> ConfigureAlertsNotifications(NotificationConfigRequest notificationConfigRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<string>($"{BaseOlbUrl}{nameof(ConfigureAlertsNotifications)}", notificationConfigRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddLoanPaymentDueAlert(AddLoanPaymentDueAlertRequest addLoanPaymentDueAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddLoanPaymentDueAlert)}", addLoanPaymentDueAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateLoanPaymentDueAlert(UpdateLoanPaymentDueAlertRequest updateLoanPaymentDueAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateLoanPaymentDueAlertRequest>($"{BaseOlbUrl}{nameof(UpdateLoanPaymentDueAlert)}", updateLoanPaymentDueAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Overdue loan alerts take CreateRule and UpdateRule rather than the Base types used by
        /// the statement and tax form alerts.
        /// </summary>
        public async Task<AlertResponse<string>> AddLoanPaymentOverDueAlert(CreateRule addLoanPaymentOverDueAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddLoanPaymentOverDueAlert)}", addLoanPaymentOverDueAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateLoanPaymentOverDueAlert(UpdateRule updateLoanPaymentOverDueAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateRule>($"{BaseOlbUrl}{nameof(UpdateLoanPaymentOverDueAlert)}", updateLoanPaymentOverDueAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<AlertResponse<string>> AddCDMaturityAlert(AddCDMaturityAlertRequest addCDMaturityAlertRequest, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(AddCDMaturityAlert)}", addCDMaturityAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        public async Task<string> UpdateCDMaturityAlert(UpdateCDMaturityAlertRequest updateCDMaturityAlertRequest, CancellationToken cancellationToken)
        {
            return await PutAsync<string, UpdateCDMaturityAlertRequest>($"{BaseOlbUrl}{nameof(UpdateCDMaturityAlert)}", updateCDMaturityAlertRequest, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// This pair is named Create rather than Add and takes UdbCreateRuleBase, so the path sent
        /// is "api/alerts/CreateCreditScoreChangeAlert".
        /// </summary>
        public async Task<AlertResponse<string>> CreateCreditScoreChangeAlert(UdbCreateRuleBase request, CancellationToken cancellationToken)
        {
            return await PostAsync<AlertResponse<string>>($"{BaseOlbUrl}{nameof(CreateCreditScoreChangeAlert)}", request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// This is the only update typed to AlertResponse&lt;string&gt; instead of string, so
        /// callers read it the way they read an add result.
        /// </summary>
        public async Task<AlertResponse<string>> UpdateCreditScoreChangeAlert(UdbUpdateRuleBase request, CancellationToken cancellationToken)
        {
            return await PutAsync<AlertResponse<string>, UdbUpdateRuleBase>($"{BaseOlbUrl}{nameof(UpdateCreditScoreChangeAlert)}", request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The Guid is written into the path in its default hyphenated form, giving
        /// "api/alerts/RemoveAlert/" followed by 36 characters.
        /// </summary>
        public async Task RemoveAlert(Guid alertId, CancellationToken cancellationToken = default)
        {
            // A refusal reaches the caller as an HttpRequestException.
            var response = await DeleteAsync($"{BaseOlbUrl}{nameof(RemoveAlert)}/{alertId}", cancellationToken).ConfigureAwait(false);
            // On success nothing is read from the body, and completion of the task is the only
            // result.
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Returns the task of GetAvailableAlerts without awaiting it, so the list, any fault and
        /// any cancellation come straight from that call.
        /// </summary>
        public Task<List<UdbAvailableAlert>> GetAlertsAvailableAsync(List<UdbAlert> alertList, CancellationToken cancellationToken)
            => GetAvailableAlerts(cancellationToken);
    }
}
