using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Jalvitor.Udb.Models.UserDevices;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Extensions;
using Jalvitor.Udb.Client.Models;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;


namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// UDB notification service implementation
    /// </summary>
    public sealed class UdbDeviceNotification : UdbServiceBase, IUdbDeviceNotification
    {
        public UdbDeviceNotification(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// This constant is the full device route, not just a prefix; the verify call adds
        /// "/verify" to it.
        /// </summary>
        private const string BaseAuth = "api/devices";

        /// <summary>
        /// Get all user devices
        /// </summary>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>all user devices</returns>
        public async Task<IEnumerable<UserDeviceVm>> GetUserDevices(CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var response = await JsonHttpClient.GetAsync(BaseAuth, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<IEnumerable<UserDeviceVm>>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Add a device to the user devices' list
        /// </summary>
        /// <param name="userDeviceVm">device that needs to be added</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>newly added device token id</returns>
        public async Task<string> AddToUserDevices(UserDeviceVm userDeviceVm, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                var response = await JsonHttpClient.PostAsync(BaseAuth, userDeviceVm, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<string>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Remove a device from the user devices' list
        /// </summary>
        /// <param name="userDevice">device that needs to be removed</param>
        /// <param name="cancellationToken">cancellation token to cancel the request</param>
        /// <returns>the http response of the removal</returns>
        public async Task<HttpResponseMessage> RemoveUserDevice(UserDeviceVm userDevice, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // No status check is done here; the raw response goes to the caller, who must
                // check success and dispose it.
                return await JsonHttpClient.DeleteAsync(BaseAuth, userDevice, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Verify a device is available in the user devices' list
        /// </summary>
        /// <param name="userDeviceVm">Device that needs to be verified</param>
        /// <param name="cancellationToken">cancellation tokene to cancel the request</param>
        /// <returns>is available true/false</returns>
        public async Task<UserDeviceVerifyResponse> VerifyUserDeviceAvailability(UserDeviceVm userDeviceVm, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // Verification is a POST with the device in the body, so whether a device is found
                // depends only on the fields in that object.
                var response = await JsonHttpClient.PostAsync($"{BaseAuth}/verify", userDeviceVm, cancellationToken).ConfigureAwait(false);

                UdbServiceResponseHelpers.ThrowIfNonSuccessResponse(response);

                return await response.Content.ReadAsAsync<UserDeviceVerifyResponse>(UdbHttpClientProvider.Instance.RawConnection.DefaultFormatterCollection).ConfigureAwait(false);
            }
        }
    

        public Task<string> EnrollNewDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken)
        {
            return AddToUserDevices(userDeviceVm, cancellationToken);
        }

        public Task<IEnumerable<UserDeviceVm>> GetOlbUserDevices(CancellationToken cancellationToken)
        {
            return GetUserDevices(cancellationToken);
        }

        /// <summary>
        /// Switch the user's device to the one given
        /// </summary>
        public async Task<HttpResponseMessage> SwitchDevice(UserDeviceVm userDevice, CancellationToken cancellationToken)
        {
            using (JsonHttpClient)
            {
                // The raw response goes to the caller, who checks success and disposes it.
                return await JsonHttpClient.PutAsync(BaseAuth + "/switch", userDevice, cancellationToken).ConfigureAwait(false);
            }
        }

        public Task<UserDeviceVerifyResponse> VerifyOlbDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken)
        {
            return VerifyUserDeviceAvailability(userDeviceVm, cancellationToken);
        }
    }
}
