/*
 * Wraps the delivery-method multifactor calls. Each HTTP method logs its entry, opens the base's
 * JSON client in a using block, sends a request to an endpoint path and throws on a non-success
 * status through the shared helper. It then reads the body with the provider's default formatters.
 * SendVerification builds its body from selected request fields and adds the response headers to
 * the result. The settings methods read or post DeliveryMethodSettings. GetDeliveryMethod builds
 * on GetDeliveryMethodSettings, and the other public wrappers only reorder arguments and delegate.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Jalvitor.Udb.Client.Logging;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.DeliveryMethod;
using Jalvitor.Udb.Models.DeliveryMethod.Enums;

using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Delivery method multifactor authentication
    /// </summary>
    public sealed class UdbDeliveryMethodService : UdbServiceBase, IUdbDeliveryMethodService
    {
        public UdbDeliveryMethodService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Prefix used by SendVerification, UpdateDeliverySettings and GetDeliveryMethodSettings;
        /// GetSettings builds its path without it.
        /// </summary>
        private const string BaseOlbUrl = "api/";

        /// <summary>
        /// Implement call to delivery method API
        /// </summary>
        /// <param name="request"><seealso cref="MultifactorRequest"/></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><seealso cref="VerificationResponse"/></returns>
        public async Task<VerificationResponse> SendVerification(MultifactorRequest request, CancellationToken cancellationToken)
        {
            Logger.WriteStart(Statement.Method());

            using (JsonHttpClient)
            {
                // Only these three request fields go into the PUT body, and the JSON field names
                // come from these property names, so renaming one changes what the back end
                // receives. A null request throws here, before any call is made.
                object deviceContext = new
                {
                    deviceContext = request.DeviceContext,
                    cif = request.Cif,
                    ip = request.IpAddress
                };

                var response = await JsonHttpClient.PutAsync($"{BaseOlbUrl}deliveryMethod/verifications", deviceContext, cancellationToken).ConfigureAwait(false);

                // Checking the status before reading keeps a failed response from being
                // deserialized as a VerificationResponse.
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                var verificationResponse = await response.Content.ReadAsAsync<VerificationResponse>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
                // Headers are not part of the body, so they are copied onto the result for callers
                // that need them.
                verificationResponse.ResponseHeaders = response.Headers;

                return verificationResponse;
            }
        }

        /// <summary>
        /// Get device settings
        /// </summary>
        /// <param name="deviceContext">The devic that is requesting verification</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>"<see cref="DeliveryMethodSettings"/></returns>
        public async Task<DeliveryMethodSettings> GetSettings(string deviceContext, CancellationToken cancellationToken)
        {
            Logger.WriteStart(Statement.Method());

            using (JsonHttpClient)
            {
                // The device context is placed into the path as given, and the path has no
                // BaseOlbUrl prefix.
                var endPoint = $"settings/{deviceContext}";

                var response = await JsonHttpClient.GetAsync(endPoint, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DeliveryMethodSettings>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Update device settings based on the request
        /// </summary>
        /// <param name="isCancel">Cancel the request or not</param>
        /// <param name="updateDeliveryMethodSettingsRequest">Request</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Return updated settings</returns>
        public async Task<DeliveryMethodSettings> UpdateDeliverySettings(bool isCancel, DeliveryMethodSettings updateDeliveryMethodSettingsRequest, CancellationToken cancellationToken)
        {
            Logger.WriteStart(Statement.Method());

            using (JsonHttpClient)
            {
                var endPoint = $"{BaseOlbUrl}deliveryMethod/updatedeliverymethodsettings";

                // The settings object is nested under its own name next to the flag rather than
                // flattened, so the body has exactly two top-level fields.
                var deviceContext = new
                {
                    isCancel = isCancel,
                    updateDeliveryMethodSettingsRequest = updateDeliveryMethodSettingsRequest
                };

                var response = await JsonHttpClient.PostAsync(endPoint, deviceContext, cancellationToken).ConfigureAwait(false);
                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DeliveryMethodSettings>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }
    

        /// <summary>
        /// Same call as UpdateDeliverySettings with the settings and the flag in swapped parameter
        /// order.
        /// </summary>
        public Task<DeliveryMethodSettings> UpdateDeliveryMethodSettings(DeliveryMethodSettings updateDeliveryMethodSettingsRequest, bool isCancel, CancellationToken cancellationToken)
        {
            return UpdateDeliverySettings(isCancel, updateDeliveryMethodSettingsRequest, cancellationToken);
        }

        /// <summary>
        /// Delegates to SendVerification, so validating an OTP sends the same PUT with the same
        /// body as sending a verification.
        /// </summary>
        public Task<VerificationResponse> ValidateDeliveryOtp(MultifactorRequest request, CancellationToken cancellationToken)
        {
            return SendVerification(request, cancellationToken);
        }

        /// <summary>
        /// Get the delivery method settings of the signed-in user
        /// </summary>
        public async Task<DeliveryMethodSettings> GetDeliveryMethodSettings(CancellationToken cancellationToken)
        {
            Logger.WriteStart(Statement.Method());

            using (JsonHttpClient)
            {
                var response = await JsonHttpClient.GetAsync($"{BaseOlbUrl}deliveryMethod/settings", cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<DeliveryMethodSettings>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The settings with Enabled set to the asked channel's flag. The settings hold only the
        /// email and SMS flags, so any other channel (push among them) gives null.
        /// </summary>
        public async Task<DeliveryMethodSettings> GetDeliveryMethod(DeliveryMethod deliveryMethod)
        {
            // The channel is checked before any request, so an unsupported channel costs no
            // network call.
            if (deliveryMethod != DeliveryMethod.Email && deliveryMethod != DeliveryMethod.SMS)
            {
                return null;
            }
            // CancellationToken.None is passed because this method takes no token, so the caller
            // cannot cancel this fetch.
            var settings = await GetDeliveryMethodSettings(CancellationToken.None).ConfigureAwait(false);
            // The fetched object is changed in place. For example, DeliveryMethod.SMS copies
            // SmsAlertEnabled into Enabled, and DeliveryMethod.Email copies EmailAlertEnabled.
            settings.Enabled = deliveryMethod == DeliveryMethod.Email ? settings.EmailAlertEnabled : settings.SmsAlertEnabled;
            return settings;
        }
    }
}
