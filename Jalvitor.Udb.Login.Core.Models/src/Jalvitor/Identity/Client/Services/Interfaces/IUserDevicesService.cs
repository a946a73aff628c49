/*
 * Declares the device calls UserDevicesClient makes against the identity server, each keyed by the
 * user's numeric id with any further details passed as a separate request object.
 */
using System.Threading.Tasks;
using Jalvitor.Identity.Client.Models.Biometrics;

namespace Jalvitor.Identity.Client.Services.Interfaces
{
    /// <summary>
    /// The identity server's biometric devices of a user.
    /// </summary>
    public interface IUserDevicesService
    {
        Task<DeviceOperationResult> IsBiometricEnrolledAndActiveAsync(int userId, BiometricDeviceDetailsRequest request);

        Task<DeviceOperationResult> DeleteBiometricDeviceAsync(int userId, DeleteBiometricDeviceRequest request);

        Task<System.Collections.Generic.IEnumerable<string>> GetUserDevicesAsync(int userId);
    }
}
