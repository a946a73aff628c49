using Jalvitor.Udb.Models.DeliveryMethod;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAlertsEditDeliveryPreferencesApiHandler
    {
        #region Methods

        Task<DeliveryMethodSettings> GetDeliveryMethodSettingsAsync(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// When isCancel is true the given settings are returned and nothing is sent to the server.
        /// </summary>
        Task<DeliveryMethodSettings> UpdateDeliveryMethodSettingsAsync(DeliveryMethodSettings updateDeliveryMethodSettingsRequest, bool isCancel = false, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns null when the call fails.
        /// </summary>
        Task<VerificationResponse> GetVerificationCodeAsync(MultifactorRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Turns alerts by text on or off for the number given; true when the back end took it.
        /// </summary>
        async Task<bool> EditSMSDeliveryMethod(UDBEditSmsControllerUpdateModel model)
        {
            var settings = await GetDeliveryMethodSettingsAsync();
            if (settings == null)
                return false;
            settings.SmsAlertEnabled = model.SMSEnabled;
            return await UpdateDeliveryMethodSettingsAsync(settings) != null;
        }

        /// <summary>
        /// The alerts' delivery settings, as the delivery preferences screen reads them.
        /// </summary>
        Task<DeliveryMethodSettings> GetCommunicationPreferences() => GetDeliveryMethodSettingsAsync();

        /// <summary>
        /// Turns a kind of notice on or off for one delivery method (EMAIL, SMS) and its address; a
        /// refusal gives its status code.
        /// </summary>
        Task<Models.Alerts.NotificationConfigResult> UpdateAlert(Jalvitor.Udb.Models.Alerts.Enums.NotificationType notificationType, string startDate, string endDate, bool enable, string target, string contactMethodType);

        #endregion
    }
}
