/*
 * Lists, pairs, unpairs and updates biometric devices through the StepUp2FA routes, all under
 * "api/". Listing GETs the device IDs as strings, and pairing POSTs a BiometricDeviceRequest body.
 * Unpairing and the primary-device update put the device ID and biometric type into the route and
 * send no body. Each change returns the raw HttpResponseMessage for the caller to inspect, and the
 * Add, Delete and Get interface methods forward to the async methods without awaiting.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Constants;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.UserDevices;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbUserDevicesService : UdbServiceBase, IUdbUserDevicesService
    {
        public UdbUserDevicesService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Also "api/", under the name BaseOlbUrl; concatenated onto each StepUp2FA route.
        /// </summary>
        private const string BaseOlbUrl = "api/";

        public async Task<IEnumerable<string>> GetAllPairedDeviceIdsAsync(CancellationToken cancellationToken = default)
        {
            return await GetAsync<IEnumerable<string>>(BaseOlbUrl + UdbRestApiConstants.UdbRestApi.StepUp2FAGetAllUserDevices, cancellationToken);
        }

        public async Task<HttpResponseMessage> PairUserDeviceAsync(BiometricDeviceRequest biometricDeviceRequest, CancellationToken cancellationToken = default)
        {
            // The request object goes to PostAsync as the body, and nothing is read from the reply
            // here; the caller receives the response and checks its status and content.
            return await PostAsync(BaseOlbUrl + UdbRestApiConstants.UdbRestApi.StepUp2FAPairDeviceId, biometricDeviceRequest, null, cancellationToken);
        }

        public async Task<HttpResponseMessage> UnpairUserDeviceAsync(string deviceId, BiometricType biometricType, CancellationToken cancellationToken = default)
        {
            // biometricType.ToString() inserts the enum member's name, or its number when the
            // value is not a defined member. The POST carries a null body.
            return await PostAsync(BaseOlbUrl + UdbRestApiConstants.UdbRestApi.StepUp2FAUnpairDeviceId
                .Replace("{deviceId}", deviceId)
                .Replace("{biometricType}", biometricType.ToString()), null, null, cancellationToken);
        }
    

        public Task<HttpResponseMessage> AddUserDevice(BiometricDeviceRequest biometricDeviceRequest, CancellationToken cancellationToken)
        {
            return PairUserDeviceAsync(biometricDeviceRequest, cancellationToken);
        }

        public Task<HttpResponseMessage> DeleteUserDevice(string deviceId, BiometricType biometricType, CancellationToken cancellationToken)
        {
            return UnpairUserDeviceAsync(deviceId, biometricType, cancellationToken);
        }

        public Task<IEnumerable<string>> GetUserDevices(CancellationToken cancellationToken)
        {
            return GetAllPairedDeviceIdsAsync(cancellationToken);
        }

        /// <summary>
        /// Makes the device (with its biometric type) the user's primary quick login; the device
        /// ID and biometric type travel only in the route.
        /// </summary>
        public async Task<HttpResponseMessage> UpdatePrimaryQuickLogin(string deviceId, BiometricType biometricType, CancellationToken cancellationToken)
        {
            // Fills the same two placeholders as unpairing, but sends a PUT instead of a POST.
            return await PutAsync(BaseOlbUrl + UdbRestApiConstants.UdbRestApi.StepUp2FAPrimaryDeviceId
                .Replace("{deviceId}", deviceId)
                .Replace("{biometricType}", biometricType.ToString()), null, cancellationToken);
        }

        /// <summary>
        /// Updates a paired device: the request object goes as the body of a PUT on the devices
        /// route, and the raw response is returned.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateUserDevice(BiometricDeviceRequest biometricDeviceRequest, CancellationToken cancellationToken)
        {
            // Uses the same route constant that GetAllPairedDeviceIdsAsync reads with GET, so
            // listing and updating share one path and differ only by HTTP method.
            return await PutAsync(BaseOlbUrl + UdbRestApiConstants.UdbRestApi.StepUp2FAGetAllUserDevices, biometricDeviceRequest, cancellationToken);
        }
    }
}
