/*
 * Carries out IUserDevicesService against the identity server, placing the user id in each device
 * route.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Identity.Client.Models.Biometrics;
using Jalvitor.Identity.Client.Services.Interfaces;

namespace Jalvitor.Identity.Client.Services
{
    /// <summary>
    /// The identity server's calls on a user's devices and their biometric enrollment.
    /// </summary>
    public sealed class UserDevicesClient : IdentityHttpClient, IUserDevicesService
    {
        public UserDevicesClient(HttpClient client) : base(client)
        {
        }

        /// <summary>
        /// A status check posted rather than fetched, so the device details go in the body.
        /// </summary>
        public Task<DeviceOperationResult> IsBiometricEnrolledAndActiveAsync(int userId, BiometricDeviceDetailsRequest request) =>
            PostAsync<DeviceOperationResult>($"api/users/{userId}/devices/biometric/status", request);

        /// <summary>
        /// Sent as DELETE with a JSON body, which IdentityHttpClient attaches whenever the body is
        /// not null.
        /// </summary>
        public Task<DeviceOperationResult> DeleteBiometricDeviceAsync(int userId, DeleteBiometricDeviceRequest request) =>
            DeleteAsync<DeviceOperationResult>($"api/users/{userId}/devices/biometric", request);

        /// <summary>
        /// An empty list replaces null from a 404 or blank reply.
        /// </summary>
        public async Task<IEnumerable<string>> GetUserDevicesAsync(int userId) => await GetAsync<List<string>>($"api/users/{userId}/devices") ?? new List<string>();
    }
}
