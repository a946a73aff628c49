/*
 * Fronts the identity service for users. It covers lookups by id, username, CIF, SSN or phone
 * number, registration and enrollment, and updates to emails, profile and credentials. It also
 * covers OTP and contact confirmation, and access-token refresh, decoding and issue. Many calls
 * come as a sync and async pair, and lookups return either UserIdentity or User.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Models;
using IdentityClient.Models.Response;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using VerificationResponse = Jalvitor.Udb.Models.DeliveryMethod.VerificationResponse;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IIdentityService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UserIdentity> GetUserIdentityByIdAsync(int id);

        /// <summary>
        /// Gets the identity of the user.
        /// </summary>
        /// <param name="username">The username in the identity service.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UserIdentity> GetUserIdentiyByNameAsync(string username);
        
        /// <summary>
        /// RegisterUser and RegisterUserAsync share the GenericCreateUserRequest argument and the
        /// EnrollmentResult type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        EnrollmentResult RegisterUser(GenericCreateUserRequest user);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollmentResult> RegisterUserAsync(GenericCreateUserRequest user);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<int> GetUserBrand(string userName);

        /// <summary>
        /// Gets the user info by user id.
        /// </summary>
        /// <param name="id">User id</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UserIdentity> GetUserInfoById(int id);

        /// <summary>
        /// Synchronized method used to get user by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        User GetIdentityUserById(int id);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UserIdentity> GetUserInfoByName(string username);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<User> GetIdentityUserByUserNameAsync(string username);

        /// <summary>
        /// Synchronized method used to get user by username.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        User GetIdentityUserByUserName(string username);

        /// <summary>
        /// The CIF and SSN lookups take the identifier as a string rather than a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UserIdentity> GetUserInfoByCif(string cif);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UserIdentity> GetUserInfoBySSN(string ssn);

        /// <summary>
        /// EnrollUser names a vendor alongside the username. Its string result carries no typed
        /// status, and the same holds for UpdateUserEmails, UpdateUserProfileInfo, ConfirmEmail and
        /// ConfirmMobile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> EnrollUser(string username, string vendorName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<string> GetUserDevices(int userId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateUserEmails(int userId, UpdateEmailRequest emailRequest);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateUserProfileInfo(UserProfileInfo userProfileInfo);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollmentResult> AddUserCredentials(AddUserCredentialsRequest userCredentialsRequest);

        /// <summary>
        /// UserMatchAsync yields one User for the match request, while GetUsersByPhoneNumberAsync
        /// returns a list, so its callers must handle several users or none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<User> UserMatchAsync(UserMatchRequest userMatchRequest);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<User>> GetUsersByPhoneNumberAsync(string phoneNumber);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string AssignDefaultUsernameForUser(int userId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        UserDetail GetUserDetails(int userId);

        /// <summary>
        /// The alias pins VerificationResponse here to the Udb DeliveryMethod type, whatever other
        /// VerificationResponse the imported namespaces hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        VerificationResponse ValidateOTP(string otp, string username);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string ConfirmEmail(int userId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string ConfirmMobile(int userId, string number);
        
        /// <summary>
        /// The async and sync refresh calls return different types, AuthenticationResult and
        /// AccessTokenResponse, so replacing one call with the other changes what the caller reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AuthenticationResult> RefreshAccessTokenAsync(string accessToken, string username);

        /// <summary>
        /// Sync method
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        AccessTokenResponse RefreshAccessToken(string accessToken, string username);

        /// <summary>
        /// JObject is Newtonsoft's untyped JSON object, so callers read the decoded token's values
        /// by property name rather than through a typed model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JObject> DeserializeTokenAsync(string accessToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        JObject DeserializeToken(string accessToken);

        /// <summary>
        /// Both token calls need the user id, username and brand id together, and they share the
        /// AuthenticationToken result type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AuthenticationToken> GetAuthenticationTokenAsync(int userId, string username,int brandId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        AuthenticationToken GetAuthenticationToken(int userId, string username,int brandId);
    }
}
