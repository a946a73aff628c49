using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Accounts;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAlertApiHandler : IAccountApiHandler
    {
        /// <summary>The user's alerts of the last period, kept in the cache under their type; an error answer says so.</summary>
        async Task<Jalvitor.Udb.Models.Alerts.AlertResponse> GetAlerts()
        {
            try
            {
                var history = await GetAlertsHistoryAsync(default);
                var response = new Jalvitor.Udb.Models.Alerts.AlertResponse { TotalItems = history?.Count ?? 0 };
                await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.ICacheService>().SetAsync(typeof(Jalvitor.Udb.Models.Alerts.AlertResponse).FullName, response);
                return response;
            }
            catch (System.Exception)
            {
                return new Jalvitor.Udb.Models.Alerts.AlertResponse { HasError = true };
            }
        }

        #region Methods

        /// <summary>
        /// Returns an empty list when offline or when the call fails.
        /// </summary>
        Task<List<AlertHistoryResponse>> GetAlertsHistoryAsync(AlertsTimePeriods timeDuration, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns an empty list when offline or when the call fails.
        /// </summary>
        Task<List<UdbAvailableAlert>> GetAvailableAlertsAsync(List<UdbAlert> alertList, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The kinds of alert the bank offers, as the cached data model of the types filter.
        /// </summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.Cache.UdbAvailableAlertDataModel> GetAvailableAlerts(bool showLoading, CancellationToken cancellationToken, bool forceRefresh)
        {
            var start = System.DateTime.Now;
            var alerts = await GetAvailableAlertsAsync(null, cancellationToken).ConfigureAwait(false);
            return new Jalvitor.Udb.Mobile.Core.Models.Cache.UdbAvailableAlertDataModel { Model = alerts, LastRefreshTimeStart = start, LastRefreshTimeEnd = System.DateTime.Now };
        }

        /// <summary>
        /// The alerts of the request's days (all when it names none) and kinds (all when it names
        /// none), newest first, as the alerts list shows them; empty when offline or when the call fails.
        /// </summary>
        /// <summary>
        /// The customer's scheduled alerts (on the account or owner named); empty when the call fails.
        /// </summary>
        Task<IEnumerable<AlertInfo>> GetAlertsInfoAsync(string accountNumberOrSSN, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// All the customer's accounts; null when the call fails.
        /// </summary>
        Task<AllAccountResponse> GetAccountFromTheApiAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task<System.Collections.ObjectModel.ObservableCollection<Models.Alerts.AlertHistoryModel>> GetAlertHistory(AlertHistoryRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion
    }
}
