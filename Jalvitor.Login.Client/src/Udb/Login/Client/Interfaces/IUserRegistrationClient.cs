using Jalvitor.Identity.Client.Models.Biometrics;
using Jalvitor.Udb.Login.Core.Models.UserRegistration.Response;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Login.Client.Interfaces
{
    /// <summary>
    /// Methods to support IUserRegistrationClient
    /// </summary>
    public interface IUserRegistrationClient
    {
        /// <summary>
        /// RegisterUser
        /// </summary>
        /// <param name="registerUserRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<RegisterUserResponse> RegisterUser(Core.Models.UserRegistration.Request.RegisterUserRequest registerUserRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// Add User Login Credentials
        /// </summary>
        /// <param name="addUserCredentialsRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<AddCredentialsResponse> AddCredentials(Core.Models.UserRegistration.Request.AddCredentialsRequest addUserCredentialsRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// Add trusted device
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<AddDeviceResponse> AddDevice(int userId, BiometricDeviceDetailsRequest request,
            CancellationToken cancellationToken);

        /// <summary>
        /// DeleteDevice
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<DeleteDeviceResponse> DeleteDevice(int userId, DeleteBiometricDeviceRequest request,
            CancellationToken cancellationToken);
    }
}
