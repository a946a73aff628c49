/*
 * Wraps the server's authentication and identity routes: v2 and v3 sign-in, account and SSN/DOB
 * matching, credential validation and registration, username checks, biometric device records,
 * security-token release and logout. Most methods build a relative path from a route prefix and
 * post or get it through the inherited helpers. They then read the body as a string and
 * deserialize it with Json.NET into the response type, while the device, token-release and logout
 * calls return the raw HttpResponseMessage. The second half of the class holds interface-named
 * aliases that forward to these methods, reordering arguments where the signatures differ. The
 * constructor passes the manager service to the base and also keeps it in a field for the token
 * getter.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.FinancialPortal.Client.Services.Base;
using Jalvitor.FinancialPortal.Client.UrlResolvers;
using Jalvitor.Integration.Core;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain.Objects;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using UdbSaveDeviceDetailsRequest = Jalvitor.Identity.Client.Models.Biometrics.BiometricDeviceDetailsRequest;

namespace Jalvitor.FinancialPortal.Client.Services.Implementation
{
    /// <summary>
    /// Sealed, so none of the alias methods can be overridden to change which route they reach.
    /// </summary>
    public sealed class AuthService : AuditService, IAuthService
    {
        public AuthService(IBrivodorManagerService brivodorManagerService) : base(brivodorManagerService)
        {
            // The base keeps its own reference, but this field is what GetAuthTokenAsync reads;
            // each read of the manager's AuthService property builds a new ClientAuthService over
            // the current Client.
            _brivodorManagerService = brivodorManagerService;
        }

        private readonly IBrivodorManagerService _brivodorManagerService;

        /// <summary>
        /// The signed-in session's token, as the security service gives it (GetJwtTokenAsync).
        /// </summary>
        public Task<string> GetAuthTokenAsync() => Task.FromResult(_brivodorManagerService.AuthService.AuthenticationToken);

        private readonly ICryptographyService _cryptographyService;

        /// <summary>
        /// Both prefixes end in a slash, so each method appends its segment directly: BaseAuth plus
        /// "Match/Account" gives "udb/auth/Match/Account".
        /// </summary>
        private const string BaseAuth = "udb/auth/";
        /// <summary>
        /// Only ValidateUsername uses this identity prefix; every other route in the class is under
        /// BaseAuth.
        /// </summary>
        private const string BaseUrl = "udb/identity/";

        /// <summary>
        /// The same request object supplies the path segment and the posted body. A username "a b"
        /// becomes udb/auth/v2/Authenticate/Users/a%20b, and a null username gives an empty last
        /// segment instead of an exception from the escape call.
        /// </summary>
        public async Task<BrivodorUser> AuthenticateAsync(AuthRequestViewModel request, CancellationToken cancellationToken = new CancellationToken())
        {
            // The username is escaped before it goes into the path. The response body is deserialized
            // whatever the status code is.
            var requestUrl = $"{BaseAuth}v2/Authenticate/Users/{Uri.EscapeDataString(request.Username ?? string.Empty)}";
            var response = await PostAsync(requestUrl, request, SerializationFormat.Json, cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            // An empty body makes DeserializeObject return null, so callers can receive null here;
            // a body that is not valid JSON makes it throw.
            return JsonConvert.DeserializeObject<BrivodorUser>(responseContent);
        }

        /// <summary>
        /// Same flow as AuthenticateAsync, but the result is UdbAuthenticationInfo rather than
        /// BrivodorUser.
        /// </summary>
        public async Task<UdbAuthenticationInfo> AuthenticateV3Async(AuthRequestViewModel request, CancellationToken cancellationToken = new CancellationToken())
        {
            // Unlike v2, this route ends with a trailing slash.
            var requestUrl = $"{BaseAuth}v3/Authenticate/Users/{Uri.EscapeDataString(request.Username ?? string.Empty)}/";
            var response = await PostAsync(requestUrl, request, SerializationFormat.Json, cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<UdbAuthenticationInfo>(responseContent);
        }

        public async Task<UdbUserMatchResponse> UserAccountMatchAsync(UdbUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken = new CancellationToken())
        {
            var requestUrl = $"{BaseAuth}Match/Account";
            // Only the resolver's Url property is used from this object.
            var responseHandler = new WebResponseUrlResolver(requestUrl);
            // This and the other match calls below share one pattern: post as JSON, read the body
            // as a string, then deserialize to the response type.
            var response = await PostAsync(responseHandler.Url, udbUserMatchRequest, SerializationFormat.Json,
                cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<UdbUserMatchResponse>(responseContent);
        }

        /// <summary>
        /// Takes the same request type as UserAccountMatchAsync but posts to SsnDobAccount and
        /// reads a different response shape.
        /// </summary>
        public async Task<UdbSsnDobMatchResponse> UserSsnDobMatchAsync(UdbUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken = new CancellationToken())
        {
            var requestUrl = $"{BaseAuth}Match/SsnDobAccount";
            var responseHandler = new WebResponseUrlResolver(requestUrl);
            var response = await PostAsync(responseHandler.Url, udbUserMatchRequest, SerializationFormat.Json,
                cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<UdbSsnDobMatchResponse>(responseContent);
        }

        /// <summary>
        /// Uses its own request type, UdbSsnDobMatchRequest, unlike the two match calls above that
        /// share UdbUserMatchRequest.
        /// </summary>
        public async Task<UdbSsnDobMatchWithUiResponse> UserSsnDobMatchWithUiAsync(UdbSsnDobMatchRequest udbSsnDobMatchRequest, CancellationToken cancellationToken = new CancellationToken())
        {
            var requestUrl = $"{BaseAuth}Match/SsnDobAccountWithUi";
            var responseHandler = new WebResponseUrlResolver(requestUrl);
            var response = await PostAsync(responseHandler.Url, udbSsnDobMatchRequest, SerializationFormat.Json,
                cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<UdbSsnDobMatchWithUiResponse>(responseContent);
        }

        public async Task<UdbUpdateSsnDobResponse> UpdateUserDetailsDobAsync(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest, CancellationToken cancellationToken = new CancellationToken())
        {
            // The route segment is kept exactly as the server expects it.
            var requestUrl = $"{BaseAuth}UYnI/Global/User/UpdateSsnDob";
            var responseHandler = new WebResponseUrlResolver(requestUrl);
            var response = await PostAsync(responseHandler.Url, udbUpdateSsnDobRequest, SerializationFormat.Json,
                cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<UdbUpdateSsnDobResponse>(responseContent);
        }

        /// <summary>
        /// The route is fixed and takes no caller input besides the cancellation token.
        /// </summary>
        public async Task<ReadOnlyTokenResponse> GetReadTransactionsTokenAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var requestUrl = $"{BaseAuth}v2/token/read/onlineplus/transactions";
            var responseHandler = new WebResponseUrlResolver(requestUrl);
            // This is a GET with no body; the token comes back in the JSON response.
            var response = await GetAsync(responseHandler.Url, cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<ReadOnlyTokenResponse>(responseContent);
        }

        /// <summary>
        /// Shares its request and response types with AddUserCredentials; the two differ only in
        /// the route, v2/Validate versus v2/Add.
        /// </summary>
        public async Task<PreloadedUserResponseViewModel> ValidateCredentialsAsync(UdbAddUserCredentialsRequest userRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            var requestUrl = $"{BaseAuth}v2/Validate/credentials";
            var resolver = new WebResponseUrlResolver(requestUrl);
            // This await has no ConfigureAwait(false), so it resumes on the caller's context if
            // one exists.
            var response = await PostAsync(resolver.Url, userRequest, SerializationFormat.Json, cancellationToken);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<PreloadedUserResponseViewModel>(responseContent);
        }

        public async Task<UdbCreateUserIdentityResponse> CreateUserIdentityAsync(UdbCreateUserIdentity udbCreateUserIdentity, CancellationToken cancellationToken = new CancellationToken())
        {
            var requestUrl = $"{BaseAuth}v3/Authenticate/UDB/RegisterUser";
            var resolver = new WebResponseUrlResolver(requestUrl);
            // This goes to the v3 registration route, under the auth base rather than the identity
            // base.
            var response = await PostAsync(resolver.Url, udbCreateUserIdentity, SerializationFormat.Json, cancellationToken);
            // As in the other deserializing methods, the body is read and parsed before any status
            // is inspected, so an error body is parsed into this response type.
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<UdbCreateUserIdentityResponse>(responseContent);
        }


        /// <summary>
        /// Escaping also covers slashes: "user/1" becomes "user%2F1", so a username cannot add path
        /// segments.
        /// </summary>
        public async Task<UdbValidateUserViewModel> ValidateUsername(string username, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This uses the identity base (BaseUrl), not BaseAuth. The username is escaped before
            // it is placed in the path.
            var requestUrl = $"{BaseUrl}UYnI/V3/user/validate/Username/{Uri.EscapeDataString(username ?? string.Empty)}";
            var response = await GetAsync(requestUrl, cancellationToken).ConfigureAwait(false);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<UdbValidateUserViewModel>(responseContent);
        }

        /// <summary>
        /// The int is interpolated as text, so userid 42 gives
        /// udb/auth/v3/BiometricDeviceDetails/Save/42.
        /// </summary>
        public async Task<HttpResponseMessage> SaveDeviceDetailsAsync(int userid, UdbSaveDeviceDetailsRequest udbBiometricDeviceDetailsRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The path is passed straight to PostAsync without WebResponseUrlResolver. The raw
            // response is returned.
            var requestUrl = $"{BaseAuth}v3/BiometricDeviceDetails/Save/{userid}";
            return await PostAsync(requestUrl, udbBiometricDeviceDetailsRequest, SerializationFormat.Json, cancellationToken);
        }

        /// <summary>
        /// The user id and biometric type both go into the path, while the request object is the
        /// body.
        /// </summary>
        public async Task<HttpResponseMessage> DeleteBiometricDeviceAsync(int userid, BiometricType biometricType, UdbDeleteDeviceRequest udbDeleteBiometricDeviceRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The enum is interpolated through its ToString, so a named member appears by name and
            // an undefined value as its number.
            var requestUrl = $"{BaseAuth}v2/DeviceDetails/Delete/{userid}/{biometricType}";
            return await PostAsync(requestUrl, udbDeleteBiometricDeviceRequest, SerializationFormat.Json, cancellationToken);
        }

        public async Task<HttpResponseMessage> AllowSecTokenToUserAsync(LogoutRequestVm vm, CancellationToken cancellationToken = default)
        {

            var requestUrl = $"{BaseAuth}AllowSecToken/User";

            // The body is serialized by hand here instead of using the PostAsync overload that
            // takes an object and a format.
            var json = JsonConvert.SerializeObject(vm);
            HttpContent httpContent = new StringContent(json, Encoding.UTF8, SerializationFormat.Json);
            // Built the same way as the body in AuditService.PostLoginAuditAsync, but sent to this
            // route rather than BaseUri.
            return await PostAsync(requestUrl, httpContent, cancellationToken).ConfigureAwait(false);
        }
    

        public async Task<PreloadedUserResponseViewModel> AddUserCredentials(UdbAddUserCredentialsRequest userRequest, CancellationToken cancellationToken)
        {
            // Adds the credentials to the identity made by CreateNewUserIdentity.
            var requestUrl = $"{BaseAuth}v2/Add/credentials";
            var resolver = new WebResponseUrlResolver(requestUrl);
            // Awaited without ConfigureAwait(false), the same as in ValidateCredentialsAsync.
            var response = await PostAsync(resolver.Url, userRequest, SerializationFormat.Json, cancellationToken);
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<PreloadedUserResponseViewModel>(responseContent);
        }

        /// <summary>
        /// From here on, each method is an interface-named alias that returns the inner method's
        /// task without awaiting it. AddUserDevice reaches the v3 save route through
        /// SaveDeviceDetailsAsync.
        /// </summary>
        public Task<HttpResponseMessage> AddUserDevice(int userid, UdbSaveDeviceDetailsRequest udbBiometricDeviceDetailsRequest, CancellationToken cancellationToken)
        {
            return SaveDeviceDetailsAsync(userid, udbBiometricDeviceDetailsRequest, cancellationToken);
        }

        /// <summary>
        /// Reaches the v3 registration route through CreateUserIdentityAsync.
        /// </summary>
        public Task<UdbCreateUserIdentityResponse> CreateNewUserIdentity(UdbCreateUserIdentity udbCreateUserIdentity, CancellationToken cancellationToken)
        {
            return CreateUserIdentityAsync(udbCreateUserIdentity, cancellationToken);
        }

        /// <summary>
        /// Fetches the read-only transactions token through GetReadTransactionsTokenAsync.
        /// </summary>
        public Task<ReadOnlyTokenResponse> GetReadOnlyTokenAsync(CancellationToken cancellationToken)
        {
            return GetReadTransactionsTokenAsync(cancellationToken);
        }

        /// <summary>
        /// Although the name reads as a yes/no question, the result is the full
        /// UdbValidateUserViewModel from ValidateUsername.
        /// </summary>
        public Task<UdbValidateUserViewModel> IsUsernameAlreadyUsed(string username, CancellationToken cancellationToken)
        {
            return ValidateUsername(username, cancellationToken);
        }

        /// <summary>
        /// This does not call LogOut: it posts the view model to AllowSecToken/User through
        /// AllowSecTokenToUserAsync, whereas LogOut posts no content to the LogOut route.
        /// </summary>
        public Task<HttpResponseMessage> LogOutForced(LogoutRequestVm vm, CancellationToken cancellationToken)
        {
            return AllowSecTokenToUserAsync(vm, cancellationToken);
        }

        /// <summary>
        /// Here the cancellation token comes before the biometric type, while
        /// DeleteBiometricDeviceAsync takes the type second, so the call reorders them.
        /// </summary>
        public Task<HttpResponseMessage> RemoveUserDevice(int userid, UdbDeleteDeviceRequest udbDeleteBiometricDeviceRequest, CancellationToken cancellationToken, BiometricType biometricType)
        {
            return DeleteBiometricDeviceAsync(userid, biometricType, udbDeleteBiometricDeviceRequest, cancellationToken);
        }

        /// <summary>
        /// Forwards to the SsnDobAccount match route.
        /// </summary>
        public Task<UdbSsnDobMatchResponse> SsnDobMatch(UdbUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken)
        {
            return UserSsnDobMatchAsync(udbUserMatchRequest, cancellationToken);
        }

        /// <summary>
        /// Forwards to the SsnDobAccountWithUi match route with its own request type.
        /// </summary>
        public Task<UdbSsnDobMatchWithUiResponse> SsnDobMatchWithUi(UdbSsnDobMatchRequest udbSsnDobMatchRequest, CancellationToken cancellationToken)
        {
            return UserSsnDobMatchWithUiAsync(udbSsnDobMatchRequest, cancellationToken);
        }

        /// <summary>
        /// Forwards to the UpdateSsnDob route under BaseAuth.
        /// </summary>
        public Task<UdbUpdateSsnDobResponse> UpdateSsnDob(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest, CancellationToken cancellationToken)
        {
            return UpdateUserDetailsDobAsync(udbUpdateSsnDobRequest, cancellationToken);
        }

        /// <summary>
        /// Forwards to the Match/Account route.
        /// </summary>
        public Task<UdbUserMatchResponse> UserMatch(UdbUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken)
        {
            return UserAccountMatchAsync(udbUserMatchRequest, cancellationToken);
        }
    

        /// <summary>
        /// The v2 authentication; no route of it carries the token, so it is not sent.
        /// </summary>
        public Task<BrivodorUser> LoginV1(AuthRequestViewModel request, CancellationToken cancellationToken, Guid? token)
        {
            // Reaches the v2 route through AuthenticateAsync and returns a BrivodorUser.
            return AuthenticateAsync(request, cancellationToken);
        }

        /// <summary>
        /// The v3 authentication; no route of it carries the token, so it is not sent.
        /// </summary>
        public Task<UdbAuthenticationInfo> SignIn(AuthRequestViewModel request, CancellationToken cancellationToken, Guid? token)
        {
            // Reaches the v3 route through AuthenticateV3Async and returns UdbAuthenticationInfo.
            return AuthenticateV3Async(request, cancellationToken);
        }

        /// <summary>
        /// Ends the session the client's headers name.
        /// </summary>
        public Task<HttpResponseMessage> LogOut(CancellationToken cancellationToken)
        {
            // The cast fixes which PostAsync overload the null content binds to; without it a bare
            // null would have no type to choose by.
            return PostAsync($"{BaseAuth}LogOut", (HttpContent)null, cancellationToken);
        }
    }
}
