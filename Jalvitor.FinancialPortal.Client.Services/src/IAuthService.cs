using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Objects;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.Udb.Models.Enums;
using UdbSaveDeviceDetailsRequest = Jalvitor.Identity.Client.Models.Biometrics.BiometricDeviceDetailsRequest;

namespace Jalvitor.FinancialPortal.Client.Services
{
    /// <summary>
    /// Extends IAuditService, so every auth service can also record user actions.
    /// </summary>
    public interface IAuthService : IAuditService
    {
        /// <summary>
        /// The signed-in session's token, which the enrollment's requests carry as their key.
        /// </summary>
        Task<string> GetAuthTokenAsync();

        /// <summary>
        /// The token is optional; passing null sends the request without it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<BrivodorUser> LoginV1(AuthRequestViewModel request, CancellationToken cancellationToken, Guid? token);

        /// <summary>
        /// Login for the new UDB X identity provider
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbAuthenticationInfo> SignIn(AuthRequestViewModel request, CancellationToken cancellationToken, Guid? token);

        /// <summary>
        /// Resolves to a view model rather than a bool, so the caller reads the result from its
        /// fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbValidateUserViewModel> IsUsernameAlreadyUsed(string username, CancellationToken cancellationToken);

        /// <summary>
        /// Adds credentials to an identity, so it is normally called after CreateNewUserIdentity
        /// has produced that identity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<PreloadedUserResponseViewModel> AddUserCredentials(UdbAddUserCredentialsRequest userRequest, CancellationToken cancellationToken);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbCreateUserIdentityResponse> CreateNewUserIdentity(UdbCreateUserIdentity udbCreateUserIdentity, CancellationToken cancellationToken);
        
        /// <summary>
        /// Returns the raw response; the caller checks the status to learn whether the device was
        /// saved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> AddUserDevice(int userid, UdbSaveDeviceDetailsRequest udbBiometricDeviceDetailsRequest, CancellationToken cancellationToken);
        
        /// <summary>
        /// When biometricType is omitted it is Fingerprint, so removing any other biometric kind
        /// needs the type passed explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> RemoveUserDevice(int userid, UdbDeleteDeviceRequest udbDeleteBiometricDeviceRequest, CancellationToken cancellationToken, BiometricType biometricType = BiometricType.Fingerprint);
        
        /// <summary>
        /// Takes no request, so the session to end comes from the client's current state.
        /// LogOutForced instead takes an explicit LogoutRequestVm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> LogOut(CancellationToken cancellationToken);

        /// <summary>
        /// Returns the raw response; the caller checks the status to learn whether the logout took
        /// effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> LogOutForced(LogoutRequestVm vm, CancellationToken cancellationToken);

        /// <summary>
        /// Check if there's a match of user parameter account number, ssn, name
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbUserMatchResponse> UserMatch(UdbUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Check if there's a match of user parameters account number, ssn, dob
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbSsnDobMatchResponse> SsnDobMatch(UdbUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Update user ssn and dob in banno datbase
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbUpdateSsnDobResponse> UpdateSsnDob(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Get udb ui tokens and check if there's a match of user ssn and dob
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbSsnDobMatchWithUiResponse> SsnDobMatchWithUi(UdbSsnDobMatchRequest udbSsnDobMatchRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Generate read-only token used for interaction studio
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<ReadOnlyTokenResponse> GetReadOnlyTokenAsync(CancellationToken cancellationToken);

        /// <summary>
        /// The headers every call of the service sends from now on.
        /// </summary>
        void SetDefaultHeaders(System.Collections.Generic.IDictionary<string, string> headers);
    }
}
