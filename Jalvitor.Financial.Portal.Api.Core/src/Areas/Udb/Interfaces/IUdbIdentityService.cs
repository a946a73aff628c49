using Jalvitor.Identity.Client.Models.Biometrics;
using Jalvitor.Udb.Models.Enums;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces
{
    /// <summary>
    /// Interface for Udb Identity Service
    /// </summary>
    public interface IUdbIdentityService
    {
        /// <summary>
        /// Add user device
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<bool> AddUserDeviceAsync(int userId, BiometricDeviceDetailsRequest request);

        /// <summary>
        /// Delete user device
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="request"></param>
        /// <param name="biometricType"></param>
        /// <returns></returns>
        Task<bool> DeleteUserDeviceAsync(int userId, DeleteBiometricDeviceRequest request, BiometricType biometricType = BiometricType.FaceID);
    }
}
