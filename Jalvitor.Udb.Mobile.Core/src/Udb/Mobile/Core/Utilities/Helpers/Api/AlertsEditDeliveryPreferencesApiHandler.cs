/*
 * Reads and updates the customer's alert delivery settings, requests verification codes, and
 * switches notification kinds on or off, each through a back-end service. The settings and
 * verification calls set the inherited IsBusy flag inside a try and clear it in finally. They log
 * failures under a fixed header, pass them to OnExceptionFunction, and return null. The two
 * settings calls also return null without calling anything when IsExpectedConnection says no.
 * UpdateAlert works differently: it has no busy flag and no connection check, and it reports a
 * refused call through the result's status code instead of returning null.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Alerts.Enums;
using Jalvitor.Udb.Models.DeliveryMethod;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Delivery preference calls wrap IsBusy around the service call, and the settings calls return
    /// null when there is no expected connection.
    /// </summary>
    public sealed class AlertsEditDeliveryPreferencesApiHandler : BaseHelper, IAlertsEditDeliveryPreferencesApiHandler
    {
        #region Private/Protected Members

        private readonly IAnalyticService _analyticService;
        private readonly IUdbDeliveryMethodService _udbDeliveryMethodService;
        private readonly IUdbAlertsService _udbAlertsService;
        private readonly IUdbManagerService _udbManagerService;
        private readonly ISecurityService _securityService;

        /// <summary>
        /// errorService goes to BaseHelper, and the remaining dependencies are stored as given.
        /// </summary>
        public AlertsEditDeliveryPreferencesApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbDeliveryMethodService udbDeliveryMethodService, IUdbAlertsService udbAlertsService, IUdbManagerService udbManagerService, ISecurityService securityService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbDeliveryMethodService = udbDeliveryMethodService;
            _udbAlertsService = udbAlertsService;
            _udbManagerService = udbManagerService;
            _securityService = securityService;
        }

        #endregion

        #region Public Methods  

        public async Task<DeliveryMethodSettings> GetDeliveryMethodSettingsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Stays null when offline or after any failure, and that null is how callers can tell
            // there is no answer.
            DeliveryMethodSettings deliveryMethodSettings = null;

            if (await IsExpectedConnection().ConfigureAwait(false))
            {
                try
                {
                    // IsBusy is set inside the try so that the finally block always clears it.
                    IsBusy = true;
                    deliveryMethodSettings = await _udbDeliveryMethodService.GetDeliveryMethodSettings(cancellationToken).ConfigureAwait(false);
                    // Replaces any verification data from the server with an empty request, and a
                    // null response throws here, which ends up in the catch block.
                    deliveryMethodSettings.Verification = new MultifactorRequest();
                }
                catch (Exception exception)
                {
                    StringBuilder sb = new StringBuilder();
                    _ = sb.AppendLine("Exception in AlertsEditDeliveryPreferencesApiHandler");
                    _ = sb.AppendLine("GetDeliveryMethodSettingsAsync");
                    _ = sb.AppendLine("Cannot complete API Call to get delivery method");
                    _ = sb.AppendLine($"Exception error message: {exception.Message}");
                    LogException($"{sb.ToString()}");
                    OnExceptionFunction(exception);
                }
                finally
                {
                    IsBusy = false;
                }
            }

            // The result is either null or a settings object whose Verification is a new, empty
            // MultifactorRequest.
            return deliveryMethodSettings;
        }

        public async Task<DeliveryMethodSettings> UpdateDeliveryMethodSettingsAsync(DeliveryMethodSettings updateDeliveryMethodSettingsRequest, bool isCancel = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            DeliveryMethodSettings deliveryMethodSettings = null;

            // The isCancel shortcut sits inside this check, so when offline even a cancel returns
            // null instead of the settings passed in.
            if (await IsExpectedConnection().ConfigureAwait(false))
            {
                try
                {
                    // The service is called only when isCancel is false, so the isCancel value it
                    // receives below is always false.
                    IsBusy = true;
                    // When isCancel is true the request object is returned as is and the service
                    // is not called.
                    deliveryMethodSettings = isCancel ? updateDeliveryMethodSettingsRequest : await _udbDeliveryMethodService.UpdateDeliveryMethodSettings(updateDeliveryMethodSettingsRequest, isCancel, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception exception)
                {
                    StringBuilder sb = new StringBuilder();
                    _ = sb.AppendLine("Exception in AlertsEditDeliveryPreferencesApiHandler");
                    _ = sb.AppendLine("UpdateDeliveryMethodSettingsAsync");
                    _ = sb.AppendLine("Cannot complete API Call to get update delivery method");
                    _ = sb.AppendLine($"Exception error message: {exception.Message}");
                    LogException($"{sb.ToString()}");
                    OnExceptionFunction(exception);
                }
                finally
                {
                    IsBusy = false;
                }
            }

            // This is null when offline or after a failure. Otherwise it is the given settings on
            // a cancel, or the service's answer.
            return deliveryMethodSettings;
        }

        /// <summary>
        /// There is no connection check here, unlike the settings calls.
        /// </summary>
        public async Task<VerificationResponse> GetVerificationCodeAsync(MultifactorRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                IsBusy = true;
                // The finally block still runs after this return, so IsBusy is cleared on success
                // too.
                return await _udbDeliveryMethodService.ValidateDeliveryOtp(request, cancellationToken).ConfigureAwait(false);

            }
            catch (Exception exception)
            {
                StringBuilder sb = new StringBuilder();
                _ = sb.AppendLine("Exception in AlertsEditDeliveryPreferencesApiHandler");
                _ = sb.AppendLine("GetVerificationCodeAsync");
                _ = sb.AppendLine("Cannot complete API Call to get verification code");
                _ = sb.AppendLine($"Exception error message: {exception.Message}");
                LogException($"{sb.ToString()}");
                OnExceptionFunction(exception);
            }
            finally
            {
                IsBusy = false;
            }

            // Reached only after a failure has been logged and reported.
            return null;
        }

        public async Task<Models.Alerts.NotificationConfigResult> UpdateAlert(NotificationType notificationType, string startDate, string endDate, bool enable, string target, string contactMethodType)
        {
            try
            {
                // Only the kind, the on/off flag, the target address and the contact method go
                // into the request. The call cannot be cancelled, because it uses
                // CancellationToken.None.
                await _udbAlertsService.ConfigureAlertsNotifications(new NotificationConfigRequest
                {
                    NotificationType = notificationType,
                    Enable = enable,
                    Target = target,
                    ContactMethodType = contactMethodType
                }, CancellationToken.None).ConfigureAwait(false);
                // Success is reported as status 200 with Success set to true, and the service's
                // own answer is not read.
                return new Models.Alerts.NotificationConfigResult { Success = true, StatusCode = (int)System.Net.HttpStatusCode.OK };
            }
            catch (UdbApiException exception)
            {
                LogException($"Exception in AlertsEditDeliveryPreferencesApiHandler UpdateAlert: {exception.Message}");
                // Only UdbApiException is caught, so any other exception reaches the caller. A
                // refusal carries the exception's status code, so an exception with status 400
                // gives StatusCode 400, and Success is not set.
                return new Models.Alerts.NotificationConfigResult { StatusCode = (int)exception.StatusCode };
            }
        }

        #endregion
    }
}
