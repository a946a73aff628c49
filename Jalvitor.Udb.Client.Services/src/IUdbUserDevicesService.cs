using Jalvitor.Udb.Models.UserDevices;
using Jalvitor.Udb.Models.Enums;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Biometric device registration for quick login. Reads return device id strings. Writes return
    /// the raw HttpResponseMessage, so the caller must check the status and dispose the message.
    /// Delete and primary-login updates identify a device by id together with its BiometricType, so
    /// the same id may need the matching type to target the right entry. UpdateUserDevice changes
    /// only the name.
    /// </summary>
    public interface IUdbUserDevicesService
    {
        /// <summary>
        /// Gets a list of device id's of the registered fingerprints
        /// </summary>
        /// <param name="cancellationToken">cancellationToken</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> GetUserDevices(CancellationToken cancellationToken);

        /// <summary>
        /// Tries to add a new fingerprint to the user
        /// </summary>
        /// <param name="biometricDeviceRequest">The request</param>
        /// <param name="cancellationToken">cancellationToken</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> AddUserDevice(BiometricDeviceRequest biometricDeviceRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Deletes a device from the user
        /// </summary>
        /// <param name="deviceId">The unique id of the device</param>
        /// <param name="biometricType">The type of device biometric</param>
        /// <param name="cancellationToken">cancellationToken</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> DeleteUserDevice(string deviceId, BiometricType biometricType, CancellationToken cancellationToken);

        /// <summary>
        /// Only updates the device name
        /// </summary>
        /// <param name="biometricDeviceRequest">The request</param>
        /// <param name="cancellationToken">cancellationToken</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateUserDevice(BiometricDeviceRequest biometricDeviceRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Updates whether the device should be the primary mean of login
        /// </summary>
        /// <param name="deviceId">The unique id of the device</param>
        /// <param name="biometricType">The type of device biometric to be</param>
        /// <param name="cancellationToken">CancellationToken</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdatePrimaryQuickLogin(string deviceId, BiometricType biometricType, CancellationToken cancellationToken);
    }
}
