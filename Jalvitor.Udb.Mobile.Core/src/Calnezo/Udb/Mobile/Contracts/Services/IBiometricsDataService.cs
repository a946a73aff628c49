/*
 * Declares the data-service contract for biometric sign-in devices: deleting, listing, adding and
 * updating a user's device, and updating quick login. It extends IBaseDataService, and each call
 * returns a Task of ResponseResult that carries a string, or a list of strings for the device
 * listing.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;

namespace Calnezo.Udb.Mobile.Contracts.Services
{
    public interface IBiometricsDataService : IBaseDataService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<string>> DeleteDeviceAsync(string deviceId, string biometricType);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<List<string>>> GetDevicesAsync();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<string>> AddUserDeviceAsync(BiometricDevice biometricDevice);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<string>> UpdateUserDeviceAsync(BiometricDevice biometricDevice);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<string>> UpdateQuickLoginAsync(string deviceId, string biometricType);
    }
}
