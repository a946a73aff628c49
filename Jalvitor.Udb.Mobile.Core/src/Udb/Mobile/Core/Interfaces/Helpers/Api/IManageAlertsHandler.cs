using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The Api Handler for the Manage Alerts.
    /// </summary>
    public interface IManageAlertsHandler
    {
        /// <summary>
        /// The alerts already set up, or null when the call fails.
        /// </summary>
        Task<List<AlertInfo>> GetAlertsByEventsType(
            CancellationToken cancellationToken = default);

        /// <summary>
        /// The delivery settings, or null when the call fails.
        /// </summary>
        Task<DeliveryMethodSettings> GetDeliveryMethodSettings(CancellationToken cancellationToken = default);

        /// <summary>
        /// The customer's alerts; kept from the last load unless forceRefresh asks again.
        /// </summary>
        Task<List<AlertInfo>> GetAlertsAsync(bool forceRefresh = false, CancellationToken cancellationToken = default);

        /// <summary>
        /// Whether a kind of alert the bank offers is still one the customer has not set up.
        /// </summary>
        Task<bool> IsAlertAvailableToBeAddedAsync(CancellationToken cancellationToken = default);

        Task<DeliveryMethodSettings> GetDeliveryMethodSettingsAsync(CancellationToken cancellationToken = default) => GetDeliveryMethodSettings(cancellationToken);

        /// <summary>
        /// The scheduled alerts as the manage list shows them.
        /// </summary>
        List<Models.Alerts.AlertScheduledModel> TransformToAlertScheduledModels(List<AlertInfo> alerts)
            => alerts.ConvertAll(alert => new Models.Alerts.AlertScheduledModel
            {
                AlertInfo = alert,
                AlertTypeString = alert.AlertType,
                AlertTypeEnum = alert.UdbAlertType,
                UdbAlertType = alert.UdbAlertType,
                EventTypeModel = alert.UdbAlertType,
                UdbAlertScheduledId = alert.AlertId,
                AccountNumber = alert.AccountNumber,
                ModifiedDate = alert.StartDate,
                IsCreditScoreChangedAlert = alert.UdbAlertType == Jalvitor.Udb.Models.Alerts.Enums.UdbAlertType.CreditScoreChanged
            });

        /// <summary>
        /// Clears the alert badges the manage list shows as seen; the app keeps none yet.
        /// </summary>
        void ClearNotificationStates() { }
    }
}
