/*
 * Wraps the user-registration endpoints. Each Async method posts its request through the two-type
 * PostAsync overload inherited from LoginServiceBase and returns the parsed response unchanged.
 * The interface-named methods at the end forward to them with the same arguments. The registration
 * and credential calls take only a body, while the device calls also take a numeric user id that
 * becomes a path segment.
 */
using Jalvitor.Identity.Client.Models.Biometrics;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.UserRegistration.Request;
using Jalvitor.Udb.Login.Core.Models.UserRegistration.Response;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    /// <summary>
    /// All routes sit under "api/user-registration/". The device routes put the user id in the
    /// path.
    /// </summary>
    public sealed class UserRegistrationClient : LoginServiceBase, IUserRegistrationClient
    {
        /// <summary>
        /// The trailing "/" lets "initiate" and "{userId}/device" be appended directly.
        /// </summary>
        private const string BaseUrl = "api/user-registration/";

        public UserRegistrationClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        /// <summary>
        /// Registration starts at "initiate". Credentials are added afterwards through their own
        /// call.
        /// </summary>
        public async Task<RegisterUserResponse> RegisterUserAsync(RegisterUserRequest registerUserRequest,
            CancellationToken cancellationToken)
        {
            // Every call in this class names both the request and response types for PostAsync,
            // unlike some calls in UserProfileClient.
            return await PostAsync<RegisterUserRequest, RegisterUserResponse>(
                $"{BaseUrl}initiate", registerUserRequest, cancellationToken);
        }
        
        public async Task<AddCredentialsResponse> AddCredentialsAsync(AddCredentialsRequest addUserCredentialsRequest,
            CancellationToken cancellationToken)
        {
            // Posts to "api/user-registration/add-credentials". Nothing here checks that
            // RegisterUserAsync ran first.
            return await PostAsync<AddCredentialsRequest, AddCredentialsResponse>(
                $"{BaseUrl}add-credentials", addUserCredentialsRequest, cancellationToken);
        }
        
        /// <summary>
        /// The user id goes into the route. For userId 42 the path is
        /// "api/user-registration/42/device".
        /// </summary>
        public async Task<AddDeviceResponse> AddDeviceAsync(int userId, BiometricDeviceDetailsRequest request, 
            CancellationToken cancellationToken)
        {
            // An int needs no escaping, and no range check is made here, so a negative id such as
            // -3 gives "api/user-registration/-3/device".
            return await PostAsync<BiometricDeviceDetailsRequest, AddDeviceResponse>(
                $"{BaseUrl}{userId}/device", request, cancellationToken);
        }
        
        /// <summary>
        /// Removal uses POST to ".../device/delete" rather than DELETE, so the body can carry the
        /// device details.
        /// </summary>
        public async Task<DeleteDeviceResponse> DeleteDeviceAsync(int userId, DeleteBiometricDeviceRequest request, 
            CancellationToken cancellationToken)
        {
            // For userId 42 the path is "api/user-registration/42/device/delete", one segment
            // below the add route.
            return await PostAsync<DeleteBiometricDeviceRequest, DeleteDeviceResponse>(
                $"{BaseUrl}{userId}/device/delete", request, cancellationToken);
        }

        /// <summary>
        /// These wrappers return the Async methods' tasks directly without awaiting them, so they
        /// add no state machine of their own.
        /// </summary>
        public Task<RegisterUserResponse> RegisterUser(RegisterUserRequest registerUserRequest, CancellationToken cancellationToken)
        {
            return RegisterUserAsync(registerUserRequest, cancellationToken);
        }

        public Task<AddCredentialsResponse> AddCredentials(AddCredentialsRequest addUserCredentialsRequest, CancellationToken cancellationToken)
        {
            return AddCredentialsAsync(addUserCredentialsRequest, cancellationToken);
        }

        public Task<AddDeviceResponse> AddDevice(int userId, BiometricDeviceDetailsRequest request, CancellationToken cancellationToken)
        {
            return AddDeviceAsync(userId, request, cancellationToken);
        }

        public Task<DeleteDeviceResponse> DeleteDevice(int userId, DeleteBiometricDeviceRequest request, CancellationToken cancellationToken)
        {
            return DeleteDeviceAsync(userId, request, cancellationToken);
        }
    }
}
