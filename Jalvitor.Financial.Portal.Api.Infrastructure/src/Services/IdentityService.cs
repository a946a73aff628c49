/*
 * Adapts an identity client, resolved lazily from the service provider, to the portal's own
 * identity interface. Most members forward to that client and copy its user or token data into
 * portal types such as UserIdentity and AuthenticationToken. Synchronous members block on the
 * asynchronous ones with GetAwaiter().GetResult(). Four collaborators (identity client, user
 * devices service, app properties, security service) are fetched on first use and then reused
 * through their backing fields. Token handling covers getting a new access token, refreshing one,
 * and reading the claims out of a JWT payload without any network call.
 */
using System;
using System.Net.Http;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Integration.Core.DTOs;
using IdentityClient;
using IdentityClient.Models.Request;
using IdentityModel;
using IdentityModel.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using AutoMapper;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.EntityFrameworkCore;
using Jalvitor.Identity.Client.Services.Interfaces;
using Jalvitor.Udb.Client.Services;
using Newtonsoft.Json.Linq;
using System.Text.Json;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Holds no per-request state of its own apart from the cached collaborators, so each call
    /// depends only on its arguments and the identity server's answers.
    /// </summary>
    public sealed class IdentityService : Core.Interfaces.IIdentityService
    {
        /// <summary>
        /// Used only to resolve collaborators on demand; the constructor does not resolve any of
        /// them.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;

        private readonly ILogger<IdentityService> _logger;

        private readonly IMapper _mapper;

        private IUserDevicesService _userDevicesService;
        /// <summary>
        /// The ??= caches only a non-null result: if GetService finds no registration it returns
        /// null, the property returns null, and the next access asks the provider again.
        /// </summary>
        private IUserDevicesService UserDevicesService => _userDevicesService ??=
            _serviceProvider.GetService<IUserDevicesService>();

        private Jalvitor.Identity.Client.Contracts.IIdentityService _identityClient;
        /// <summary>
        /// Nearly every member of this class goes through this client, so a missing registration
        /// makes those members fail at their first call rather than at construction.
        /// </summary>
        private Jalvitor.Identity.Client.Contracts.IIdentityService IdentityClientProfile => _identityClient ??=
            _serviceProvider.GetService<Jalvitor.Identity.Client.Contracts.IIdentityService>();

        private IAppProperties? _appProperties;
        /// <summary>
        /// Needed only to build the AccessTokenRequest used when refreshing a token.
        /// </summary>
        private IAppProperties AppProperties => _appProperties ??=
            _serviceProvider.GetService<IAppProperties>();

        private ISecurityService _securityService;
        /// <summary>
        /// Needed only by ValidateOTP.
        /// </summary>
        private ISecurityService SecurityService => _securityService ??=
            _serviceProvider.GetService<ISecurityService>();
        
        /// <summary>
        /// IdentityService constructor.
        /// </summary>
        public IdentityService(
            IServiceProvider serviceProvider,
            ILogger<IdentityService> logger,
            IMapper mapper)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
        }

        /// <summary>
        /// Gets access token aynchronously.
        /// </summary>
        /// <returns>The authorization token.</returns>
        public async Task<Core.Domain.AuthenticationToken> GetAccessTokenAsync(string username, int userId, int brandId)
        {
            // The token request carries just the username; userId and brandId are not sent and are
            // only copied into the result below.
            var tokenRequest = new AccessTokenRequest { Username = username };
            
            Core.Domain.AuthenticationToken? token = null;
            var response = await this.IdentityClientProfile.InternalGetAccessTokenAsync(tokenRequest);
            // Returns null when the server gives no response or no data, so callers must check for
            // null even though the return type is not marked nullable.
            if (response == null || response.Data == null) return token;
            
            // Combines the server-issued token fields with the caller's own userId and username;
            // the brandId argument is stored in BrandCode.
            token = new Core.Domain.AuthenticationToken()
            {
                Token = response.Data.Token,
                RefreshToken = response.Data.RefreshToken,
                TokenType = response.Data.TokenType,
                TokenLife = response.Data.TokenLife,
                IssuedUTC = response.Data.IssuedUTC,
                ExpiresUTC = response.Data.ExpiresUTC,
                UserId = userId,
                BrandCode = brandId,
                Username = username,
            };
            
            // Roles and Permissions are copied entry by entry, key and value, into the token's own
            // collections.
            foreach (var r in response.Data.Roles)
                token.Roles.Add(r.Key, r.Value);

            foreach (var p in response.Data.Permissions)
                token.Permissions.Add(p.Key, p.Value);

            return token;
        }

        #region User account operations

        /// <summary>
        /// Get user by username.
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        internal async Task<Jalvitor.Identity.Client.Models.User?> GetUserByUsernameAsync(string username)
        {
            // A direct pass-through with no mapping; the name-based lookups below use it to turn a
            // username into the client's User model.
            return await this.IdentityClientProfile.GetByUsernameAsync(username);
        }

        /// <summary>
        /// Gets user by identification number.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<UserIdentity?> GetUserByIdAsync(int id)
        {
            // A response whose Data is null yields null instead of a partial identity.
            var result = await IdentityClientProfile.GetByIdAsync(id);
            if (result.Data == null)
                return default;

            // The client's Phone becomes HomePhone; CifNumber, AccountType and User stay unset
            // here, unlike in GetUserByCif.
            return new UserIdentity
            {
                Username = result.Data.Username,
                FirstName = result.Data.FirstName,
                LastName = result.Data.LastName,
                Email = result.Data.Email,
                HomePhone = result.Data.Phone,
                UserId = result.Data.Id
                
            };
        }
        
        /// <summary>
        /// Get user by SSN.
        /// </summary>
        /// <param name="ssn"></param>
        /// <returns></returns>
        public async Task<Jalvitor.Financial.Portal.Api.Core.Domain.UserIdentity?> GetUserBySsn(string ssn)
        {
            // Same null rule and field mapping as GetUserByIdAsync, only looked up by SSN.
            var result = await IdentityClientProfile.GetBySsnAsync(ssn);
            if (result.Data == null)
                return default;

            return new UserIdentity
            {
                Username = result.Data.Username,
                FirstName = result.Data.FirstName,
                LastName = result.Data.LastName,
                Email = result.Data.Email,
                HomePhone = result.Data.Phone,
                UserId = result.Data.Id
            };
        }

        /// <summary>
        /// Get user by CifNumber.
        /// </summary>
        /// <param name="cif"></param>
        /// <returns></returns>
        public async Task<Core.Domain.UserIdentity?> GetUserByCif(string cif)
        {
            // Unlike the id and SSN lookups, this client call returns the user itself rather than
            // a response with a Data property, so null is tested on the result directly.
            var result = await IdentityClientProfile.GetByCifNumberAsync(cif);
            if (result == null)
                return default;

            // CifNumber is filled from SignUpUsername, the AccountType Id reuses the user's Id,
            // its Type is the name of the Nma enum value, and User is an AutoMapper copy of the
            // whole client model.
            return new UserIdentity
            {
                UserId = result.Id,
                FirstName = result.FirstName,
                LastName = result.LastName,
                Email = result.Email,
                Username = result.Username,
                HomePhone = result.Phone,
                CifNumber = result.SignUpUsername,
                AccountType = new AccountType
                {
                    Id = result.Id,
                    Type = NmaCore.Models.UserManagement.User.AccountType.Nma.ToString()
                },
                User = _mapper.Map<NmaCore.Models.UserManagement.User>(result)
            };
        }

        /// <summary>
        /// Gets identifier by following parameters.
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public async Task<int> GetUserBrandIdAsync(string userName) {
            CalnezoBrand? result = await this.IdentityClientProfile.GetBrandByUserAsync(userName);
            // Returns 0 when no brand is found, so a caller cannot tell a missing brand from a
            // brand whose id is 0.
            return result != null ? result.BrandId : default;
        }

        /// <summary>
        /// Gets user affiliate association.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="vendorName"></param>
        /// <returns></returns>
        public async Task<string?> GetUserAffiliate(string username, string vendorName)
        {
            var result = await IdentityClientProfile.GetAffiliateAssociationAsync(username, vendorName);
            // A null association comes back as null; any other value is returned unchanged.
            if (result == null) return null;
            return result;
        }
        #endregion

        /// <summary>
        /// Update user email.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="emailRequest"></param>
        /// <returns></returns>
        public async Task<string?> UpdateUserEmailAsync(int userId, UpdateEmailRequest emailRequest)
        {
            // get current user
            var userResult = await IdentityClientProfile.GetByIdAsync(userId);
            // Returns null when the user cannot be found, before any update is attempted.
            if (userResult == null || userResult.Data == null) return default;
            if (userResult.Data.Email == emailRequest.Email)
                return userResult.Data.Email; // nothing to change

            // update user
            var userResponse = await IdentityClientProfile.UpdateUserEmailAsync(userId, emailRequest);
            // Only a non-empty email in the server's reply counts as success; any other reply
            // gives null.
            if (userResponse != null && userResponse.Data != null && userResponse.Data.Email.Length > 0) return userResponse.Data.Email;
            return default;
        }

        /// <summary>
        /// Update user profile.
        /// </summary>
        /// <param name="userProfileInfo"></param>
        /// <returns></returns>
        public async Task<string?> UpdateBrandUserProfileAsync(UserProfileInfo userProfileInfo)
        {
            // update
            var result = await IdentityClientProfile.UpdateBrandUserProfileAsync(userProfileInfo);
            // Success means the reply carries a non-empty username, which is returned; otherwise
            // the caller gets null.
            if (result != null && result.Data != null 
                               && result.Data.Username.Length > 0) 
                return result.Data.Username;
            
            return default;
        }

        /// <summary>
        /// Enrolls user in an asynchronous operation.
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<EnrollmentResult> EnrollUserAsync(GenericCreateUserRequest user)
        {
            // Takes a full create-user request; the overload below enrolls from a credentials
            // request instead.
            return await this
                .IdentityClientProfile.EnrollAsync(user);
        }

        /// <summary>
        /// Enrolls in an asynchronous operation.
        /// </summary>
        /// <param name="userCredentialsRequest"></param>
        /// <returns></returns>
        public async Task<EnrollmentResult> EnrollUserAsync(AddUserCredentialsRequest userCredentialsRequest)
        {
            return await this.IdentityClientProfile.EnrollAsync(userCredentialsRequest);
        }

        #region Core.Interfaces.IIdentityService

        /// <summary>
        /// The members below implement the portal interface, mostly by renaming or wrapping the
        /// methods above.
        /// </summary>
        public Task<UserIdentity> GetUserIdentityByIdAsync(int id) => GetUserByIdAsync(id);

        public async Task<UserIdentity> GetUserIdentiyByNameAsync(string username)
        {
            // Needs two round trips: the username lookup supplies the Id, then the Id lookup
            // builds the UserIdentity; an unknown username yields null without the second call.
            var user = await GetUserByUsernameAsync(username);
            return user == null ? null : await GetUserByIdAsync(user.Id);
        }

        /// <summary>
        /// Blocks the calling thread until enrollment finishes.
        /// </summary>
        public EnrollmentResult RegisterUser(GenericCreateUserRequest user) => EnrollUserAsync(user).GetAwaiter().GetResult();

        public Task<EnrollmentResult> RegisterUserAsync(GenericCreateUserRequest user) => EnrollUserAsync(user);

        public Task<int> GetUserBrand(string userName) => GetUserBrandIdAsync(userName);

        public Task<UserIdentity> GetUserInfoById(int id) => GetUserByIdAsync(id);

        public Jalvitor.Identity.Client.Models.User GetIdentityUserById(int id)
        {
            // The reverse of GetUserIdentiyByNameAsync: the Id lookup supplies the username, which
            // is then used to fetch the client's User model; an unknown Id or empty data yields
            // null.
            var identity = IdentityClientProfile.GetByIdAsync(id).GetAwaiter().GetResult();
            return identity?.Data == null ? null : GetIdentityUserByUserName(identity.Data.Username);
        }

        public Task<UserIdentity> GetUserInfoByName(string username) => GetUserIdentiyByNameAsync(username);

        public Task<Jalvitor.Identity.Client.Models.User> GetIdentityUserByUserNameAsync(string username) => GetUserByUsernameAsync(username);

        public Jalvitor.Identity.Client.Models.User GetIdentityUserByUserName(string username) => GetUserByUsernameAsync(username).GetAwaiter().GetResult();

        public Task<UserIdentity> GetUserInfoByCif(string cif) => GetUserByCif(cif);

        public Task<UserIdentity> GetUserInfoBySSN(string ssn) => GetUserBySsn(ssn);

        /// <summary>
        /// Only adds an affiliate association for the username and vendor; no enrollment request is
        /// sent.
        /// </summary>
        public Task<string> EnrollUser(string username, string vendorName) => IdentityClientProfile.AddAffiliateAssociationAsync(username, vendorName);

        /// <summary>
        /// Blocks until the devices service returns the list for this user.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> GetUserDevices(int userId) => UserDevicesService.GetUserDevicesAsync(userId).GetAwaiter().GetResult();

        public Task<string> UpdateUserEmails(int userId, UpdateEmailRequest emailRequest) => UpdateUserEmailAsync(userId, emailRequest);

        public Task<string> UpdateUserProfileInfo(UserProfileInfo userProfileInfo) => UpdateBrandUserProfileAsync(userProfileInfo);

        public Task<EnrollmentResult> AddUserCredentials(AddUserCredentialsRequest userCredentialsRequest) => EnrollUserAsync(userCredentialsRequest);

        public Task<Jalvitor.Identity.Client.Models.User> UserMatchAsync(UserMatchRequest userMatchRequest) => IdentityClientProfile.UserMatchAsync(userMatchRequest);

        public Task<System.Collections.Generic.List<Jalvitor.Identity.Client.Models.User>> GetUsersByPhoneNumberAsync(string phoneNumber) => IdentityClientProfile.GetByPhoneNumberAsync(phoneNumber);

        public string AssignDefaultUsernameForUser(int userId) => IdentityClientProfile.AssignDefaultUsernameAsync(userId).GetAwaiter().GetResult();

        public UserDetail GetUserDetails(int userId) => IdentityClientProfile.GetUserDetailsAsync(userId).GetAwaiter().GetResult();

        /// <summary>
        /// Wraps the code and username in a ValidateOtpRequest and waits for the security service's
        /// verdict.
        /// </summary>
        public Jalvitor.Udb.Models.DeliveryMethod.VerificationResponse ValidateOTP(string otp, string username) =>
            SecurityService.ValidateOtpAsync(new ValidateOtpRequest { OTP = otp, UserName = username }).GetAwaiter().GetResult();

        public string ConfirmEmail(int userId) => IdentityClientProfile.ConfirmEmailAsync(userId).GetAwaiter().GetResult();

        public string ConfirmMobile(int userId, string number) => IdentityClientProfile.ConfirmMobileAsync(userId, number).GetAwaiter().GetResult();

        /// <summary>
        /// Refreshes the user's access token at the identity server; a refused refresh gives an
        /// unsuccessful result with no token.
        /// </summary>
        public async Task<AuthenticationResult> RefreshAccessTokenAsync(string accessToken, string username)
        {
            // The request combines the username, a fixed login expiration constant from the
            // portal, the app properties and the token being refreshed.
            var response = await IdentityClientProfile.RefreshAccessTokenAsync(
                new AccessTokenRequest(username, Core.Domain.Constants.LogInTokenExpirationTimeOut, AppProperties, accessToken));
            // A null response and a response with an empty access token are treated alike, as a
            // failure with a single error message.
            if (response == null || string.IsNullOrEmpty(response.AccessToken))
                return new AuthenticationResult { Success = false, Errors = new[] { "The access token could not be refreshed." } };

            // TokenExpires is taken from the server's ExpiresIn value as is.
            return new AuthenticationResult
            {
                Success = true,
                Token = response.AccessToken,
                RefreshToken = response.RefreshToken,
                TokenExpires = response.ExpiresIn
            };
        }

        /// <summary>
        /// Unlike the async version, this returns the raw client response with no null or empty
        /// check.
        /// </summary>
        public IdentityClient.Models.Response.AccessTokenResponse RefreshAccessToken(string accessToken, string username) =>
            IdentityClientProfile.RefreshAccessTokenAsync(
                new AccessTokenRequest(username, Core.Domain.Constants.LogInTokenExpirationTimeOut, AppProperties, accessToken)).GetAwaiter().GetResult();

        /// <summary>
        /// No I/O takes place; because DeserializeToken runs before Task.FromResult, a malformed
        /// token throws from this call itself instead of producing a faulted task.
        /// </summary>
        public Task<JObject> DeserializeTokenAsync(string accessToken) => Task.FromResult(DeserializeToken(accessToken));

        /// <summary>
        /// Reads the claims of a JWT access token (its middle, base64url-encoded part).
        /// </summary>
        public JObject DeserializeToken(string accessToken)
        {
            // For a token "h.p.s" the split gives three parts and parts[1] is "p"; only that
            // payload part is read, and the header and signature parts are ignored. A null token
            // also ends up in the ArgumentException.
            var parts = accessToken?.Split('.');
            if (parts == null || parts.Length < 2)
                throw new ArgumentException("The access token is not a JWT.", nameof(accessToken));

            // Base64UrlDecode accepts the URL-safe alphabet without padding and throws a
            // FormatException on invalid characters; JObject.Parse then throws if the decoded text
            // is not a JSON object.
            var payload = WebEncoders.Base64UrlDecode(parts[1]);
            return JObject.Parse(System.Text.Encoding.UTF8.GetString(payload));
        }

        /// <summary>
        /// The interface takes userId before username, while GetAccessTokenAsync takes username
        /// first, so the wrapper swaps them; keep this order when changing either signature.
        /// </summary>
        public Task<Core.Domain.AuthenticationToken> GetAuthenticationTokenAsync(int userId, string username, int brandId) => GetAccessTokenAsync(username, userId, brandId);

        /// <summary>
        /// The blocking variant of the method above, with the same argument swap and the same null
        /// result when the server returns no token.
        /// </summary>
        public Core.Domain.AuthenticationToken GetAuthenticationToken(int userId, string username, int brandId) => GetAccessTokenAsync(username, userId, brandId).GetAwaiter().GetResult();

        #endregion
    }
}
