/*
 * Fetches alert history, available alert kinds, scheduled alerts and the customer's accounts for
 * the alerts screens, on top of the account handling inherited from AccountApiHandler. Most calls
 * first ask IsExpectedConnection, and when the answer is no they return an empty result without
 * calling anything. History and account fetches go through ExecuteInWriter, which hands the call
 * to the inherited RequestHandler along with the caller's token. Failures are logged and passed to
 * OnExceptionFunction, and the history calls tag them with the NOALERTS key. The account fetch
 * stores its answer in a field that GetAccountFromTheApiAsync then reads, and
 * GetAlertsTimePeriodModel turns a named period into the from and to dates of a history request.
 */
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Alert calls are skipped when IsExpectedConnection is false, and in that case the method
    /// returns an empty list.
    /// </summary>
    public sealed class AlertsApiHandler : AccountApiHandler, IAlertApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbAlertsService _udbAlertsService;
        private readonly IDateTimeConverter _dateTimeConverter;

        /// <summary>
        /// Most of the dependencies are handed straight to AccountApiHandler. Only the alerts
        /// service and the date converter are used by this class's own code.
        /// </summary>
        public AlertsApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAlertsService udbAlertsService, IDateTimeConverter dateTimeConverter,
            IUdbAccountService udbAccountService, IUdbAccountAggregationService udbAccountAggregationService, IPreferencesService preferencesService, Interfaces.DataService.IRefreshTokenHelper refreshTokenHelper)
            : base(errorService, analyticService, udbAccountService, udbAccountAggregationService, preferencesService, refreshTokenHelper)
        {
            _analyticService = analyticService;
            _udbAlertsService = udbAlertsService;
            _dateTimeConverter = dateTimeConverter;
        }
        /// <summary>
        /// Shared between ExecuteActionForAccount, which writes it, and GetAccountFromTheApiAsync,
        /// which reads it. It is overwritten only when the fetch completes, so after an offline
        /// call or a failure it still holds the previous answer, or null if there has never been
        /// one.
        /// </summary>
        private AllAccountResponse _allAccountResponse;

        #region Public

        public async Task<List<AlertHistoryResponse>> GetAlertsHistoryAsync(AlertsTimePeriods timeDuration, CancellationToken cancellationToken = default)
        {
            // Starts empty so that offline and failing calls both return an empty list. A null
            // returned by the service would still replace it.
            List<AlertHistoryResponse> response = new List<AlertHistoryResponse>();

            // When the connection check fails, nothing is logged or reported, and the caller
            // simply gets the empty list.
            if (await IsExpectedConnection().ConfigureAwait(false))
            {
                try
                {

                    // Built inside the try, so a failure in the date conversion is caught and
                    // reported the same way as a failed call.
                    AlertsTimePeriodModel timePeriodModel = GetAlertsTimePeriodModel(timeDuration);

                    // History is fetched through ExecuteInWriter at authentication level L2 across
                    // all account types, and the time window is built before the call.
                    response = await ExecuteInWriter(AuthenticationLevel.L2, async token => await _udbAlertsService.GetAlertsHistoryLogs(timePeriodModel.FromDate, timePeriodModel.ToDate, token).ConfigureAwait(false), cancellationToken, AccountType.ALL);
                }
                catch (Exception exception)
                {
                    StringBuilder sb = new StringBuilder();
                    _ = sb.AppendLine("Exception in AlertsApiHandler");
                    _ = sb.AppendLine("GetAlertsHistoryAsync");
                    _ = sb.AppendLine("Cannot complete API Call to get alert history");
                    _ = sb.AppendLine($"Exception error message: {exception.Message}");
                    LogException($"{sb.ToString()}");
                    // Passes the NOALERTS error key so that a failure is shown as the no-alerts
                    // error.
                    OnExceptionFunction(exception, errorKeyEnum: ErrorKeyEnum.NOALERTS);
                }
            }

            return response;
        }

        public async Task<List<UdbAvailableAlert>> GetAvailableAlertsAsync(List<UdbAlert> alertList, CancellationToken cancellationToken = default)
        {
            List<UdbAvailableAlert> response = new List<UdbAvailableAlert>();

            // Same offline rule as the history call: an empty list and no error.
            if (await IsExpectedConnection().ConfigureAwait(false))
            {
                try
                {
                    response = await _udbAlertsService.GetAlertsAvailableAsync(alertList, cancellationToken).ConfigureAwait(false);

                }
                catch (Exception exception)
                {
                    StringBuilder sb = new StringBuilder();
                    _ = sb.AppendLine("Exception in AlertsApiHandler");
                    _ = sb.AppendLine("GetAvailableAlertsAsync");
                    _ = sb.AppendLine("Cannot complete API Call to get available alerts");
                    _ = sb.AppendLine($"Exception error message: {exception.Message}");
                    LogException($"{sb.ToString()}");
                    OnExceptionFunction(exception);
                }
            }

            return response;
        }

        public async Task<IEnumerable<AlertInfo>> GetAlertsInfoAsync(string accountNumberOrSSN, CancellationToken cancellationToken = default)
        {
            try
            {
                // A null answer from the service becomes an empty list. There is no connection
                // check here, and a failure is only logged; it is not passed to
                // OnExceptionFunction.
                return await _udbAlertsService.GetScheduledAlerts(cancellationToken).ConfigureAwait(false) ?? new List<AlertInfo>();
            }
            catch (Exception exception)
            {
                LogException($"Exception in AlertsApiHandler GetAlertsInfoAsync: {exception.Message}");
                return new List<AlertInfo>();
            }
        }

        public async Task<AllAccountResponse> GetAccountFromTheApiAsync(CancellationToken cancellationToken = default)
        {
            // The real fetch happens inside ExecuteActionForAccount. The lambda given here does
            // nothing, and the result is read from the field that method fills.
            await ExecuteActionForAccount(token => Task.CompletedTask, cancellationToken).ConfigureAwait(false);
            return _allAccountResponse;
        }

        public async Task<System.Collections.ObjectModel.ObservableCollection<AlertHistoryModel>> GetAlertHistory(AlertHistoryRequest request, CancellationToken cancellationToken = default)
        {
            var alerts = new List<AlertHistoryModel>();
            // When offline, an empty collection is returned straight away and no error is
            // reported.
            if (!await IsExpectedConnection().ConfigureAwait(false))
                return new System.Collections.ObjectModel.ObservableCollection<AlertHistoryModel>();
            try
            {
                // Unlike GetAlertsHistoryAsync, the date range comes directly from the request
                // rather than from a named period.
                var response = await ExecuteInWriter(AuthenticationLevel.L2, async token => await _udbAlertsService.GetAlertsHistoryLogs(request.StartDate, request.EndDate, token).ConfigureAwait(false), cancellationToken, AccountType.ALL);
                // A null response counts as no alerts. Alert kinds are matched without regard to
                // case, and a null or empty UdbAlertTypes keeps every entry. For example, with
                // kinds ["deposit"], an entry typed "Deposit" is kept.
                foreach (var history in (response ?? new List<AlertHistoryResponse>())
                    .Where(h => request.UdbAlertTypes == null || request.UdbAlertTypes.Count == 0 || request.UdbAlertTypes.Contains(h.AlertType, StringComparer.OrdinalIgnoreCase)))
                {
                    // A CreatedDate that does not parse with the invariant culture and round-trip
                    // kind leaves this alert's dates null, instead of failing the whole list.
                    DateTime? created = DateTime.TryParse(history.CreatedDate, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out var date) ? date : (DateTime?)null;
                    // The amount is shown as US dollars with two decimals, so 12.5 becomes
                    // "$12.50". CreatedAt uses a three-letter month, a two-digit day and a
                    // four-digit year.
                    alerts.Add(new AlertHistoryModel
                    {
                        AlertHistory = history,
                        AlertType = history.AlertType,
                        AlertTitle = history.Description,
                        AlertSubTitle = history.Amount.ToString("C2", System.Globalization.CultureInfo.GetCultureInfo("en-US")),
                        AccountSubTitle = history.Account,
                        AlertCreatedAt = created,
                        CreatedAt = created?.ToString("MMM dd, yyyy", System.Globalization.CultureInfo.InvariantCulture),
                        Inactive = false,
                        // The amount the alert tells of, what left its source and reached its account (the kind of neither given).
                        AlertTransactions = { new AlertTransactionModel { FunctionType = Tuple.Create<string, string>(null, null), FromAmount = new AlertAmountModel { Value = Math.Abs(history.Amount) }, ToAmount = new AlertAmountModel { Value = Math.Abs(history.Amount) } } }
                    });
                }
            }
            catch (Exception exception)
            {
                LogException($"Exception in AlertsApiHandler GetAlertHistory: {exception.Message}");
                OnExceptionFunction(exception, errorKeyEnum: ErrorKeyEnum.NOALERTS);
            }
            // Sorted newest first. Alerts with no parsed date compare as smallest, so they come
            // last. If a failure happens partway through the loop, the entries already built are
            // still returned.
            return new System.Collections.ObjectModel.ObservableCollection<AlertHistoryModel>(alerts.OrderByDescending(a => a.AlertCreatedAt));
        }

        #endregion

        #region Private

        /// <summary>
        /// Stores the accounts in _allAccountResponse, and the task argument is never invoked here.
        /// </summary>
        private async Task ExecuteActionForAccount(Func<CancellationToken, Task> task, CancellationToken cancellationToken = default(CancellationToken))
        {
            // When offline, nothing is fetched and the stored accounts are left as they were.
            if (await IsExpectedConnection().ConfigureAwait(false))
            {
                try
                {
                    // Fetches every account through the inherited GetAccountsAsync, using an empty
                    // request.
                    _allAccountResponse = await ExecuteInWriter(AuthenticationLevel.L2, async token => await GetAccountsAsync(new AllAccountRequest(), token, null).ConfigureAwait(false), cancellationToken, AccountType.ALL);
                }
                catch (Exception exception)
                {
                    StringBuilder sb = new StringBuilder();
                    _ = sb.AppendLine("Exception in AlertsApiHandler");
                    _ = sb.AppendLine("ExecuteActionForAccount");
                    _ = sb.AppendLine("Cannot complete API Call to get all account");
                    _ = sb.AppendLine($"Exception error message: {exception.Message}");
                    LogException($"{sb.ToString()}");
                    OnExceptionFunction(exception);
                }
            }
        }

        /// <summary>
        /// The returned model's FromDate and ToDate are the range that GetAlertsHistoryAsync sends
        /// for the history request.
        /// </summary>
        private AlertsTimePeriodModel GetAlertsTimePeriodModel(AlertsTimePeriods timeDuration)
        {
            AlertsTimePeriodModel timePeriodModel;
            // The start date is derived from the local clock and converted before any period
            // arithmetic is done.
            D_DateTime startDate = _dateTimeConverter.UtcToLocalTime(new D_DateTime(DateTime.Now), null);

            // Every branch assigns timePeriodModel, so it is always set by the time it is
            // returned.
            switch (timeDuration)
            {
                case AlertsTimePeriods.TODAY:
                    // Today uses the full current time for both ends, while the other periods use
                    // midnight dates.
                    timePeriodModel = new AlertsTimePeriodModel(startDate.DateTime, startDate.DateTime);
                    break;
                case AlertsTimePeriods.YESTERDAY:
                    // Yesterday runs from midnight to midnight of the same day, for example 9 May
                    // to 9 May when today is 10 May.
                    timePeriodModel = new AlertsTimePeriodModel(startDate.Date.AddDays(-1), startDate.Date.AddDays(-1));
                    break;
                case AlertsTimePeriods.FIFTEEN_DAYS:

                    // The window is built as fifteen days back, for example 25 April to 10 May
                    // when today is 10 May.
                    timePeriodModel = new AlertsTimePeriodModel(startDate.Date.AddDays(-15), startDate.Date);

                    // Entries matching both conditions are added twice to the list.
                    var removeEntries = timePeriodModel.ResponseDateTime.Where(x => x.From.Date >= timePeriodModel.FromDate.Date).ToList();

                    removeEntries.AddRange(timePeriodModel.ResponseDateTime.Where(x => x.To.Date >= timePeriodModel.FromDate.Date));

                    // The extra ToList is what forces the lazy Select to run, so the assignments
                    // inside it actually happen.
                    _ = removeEntries.Select(r => r.From = timePeriodModel.FromDate.Date.AddDays(-15)).ToList();

                    // Sets each From a second time, now from FromDate without taking .Date. Since
                    // FromDate is already midnight, both passes give 10 April when today is 10
                    // May.
                    removeEntries = removeEntries.Select(r => { r.From = timePeriodModel.FromDate.AddDays(-15); return r; }).ToList();
                    break;
                case AlertsTimePeriods.THIRTY_DAYS:

                    // Runs from midnight thirty days back to midnight today, for example 10 April
                    // to 10 May when today is 10 May.
                    timePeriodModel = new AlertsTimePeriodModel(startDate.Date.AddDays(-30), startDate.Date);
                    break;
                default:
                    // Any other enum value falls back to a window of today only.
                    timePeriodModel = new AlertsTimePeriodModel(startDate.Date, startDate.Date);
                    break;
            }

            return timePeriodModel;
        }

        /// <summary>
        /// Runs a back-end call of the given authentication level over the given kind of accounts,
        /// while the handler is busy; a failure is the caller's to handle.
        /// </summary>
        private Task<T> ExecuteInWriter<T>(AuthenticationLevel authenticationLevel, Func<CancellationToken, Task<T>> call, CancellationToken cancellationToken, AccountType accountType)
            => RequestHandler(cancellationToken, () => call(cancellationToken));

        #endregion
    }
}
