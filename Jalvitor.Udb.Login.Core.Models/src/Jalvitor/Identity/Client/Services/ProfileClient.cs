/*
 * Wraps the identity server's user lookup, update, token and enrollment routes, one method per
 * route, all through IdentityHttpClient's send path. String values placed in an address are
 * escaped, numeric ids are inserted as they are. Lookups give null on a 404, except the phone
 * lookup, which turns that into an empty list. Methods taking a UserTokensRequest put its UserId
 * in the route and also send the whole request, tokens included, as the body.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IdentityClient.Models.Request;
using IdentityClient.Models.Response;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models;

namespace Jalvitor.Identity.Client.Services
{
    /// <summary>
    /// The identity server's user, token and enrollment calls.
    /// </summary>
    public sealed class ProfileClient : IdentityHttpClient, IIdentityService
    {
        public ProfileClient(HttpClient client) : base(client)
        {
        }

        /// <summary>
        /// The internal token call returns the IdentityResponse envelope, while the refresh call
        /// returns AccessTokenResponse directly, so the two replies are checked differently.
        /// </summary>
        public Task<IdentityResponse<AccessToken>> InternalGetAccessTokenAsync(AccessTokenRequest request) => PostAsync<IdentityResponse<AccessToken>>("api/token/internal", request);

        public Task<AccessTokenResponse> RefreshAccessTokenAsync(AccessTokenRequest request) => PostAsync<AccessTokenResponse>("api/token/refresh", request);

        /// <summary>
        /// Escape keeps a username containing '/' or '?' inside one path segment; a 404 gives null.
        /// </summary>
        public Task<User> GetByUsernameAsync(string username) => GetAsync<User>($"api/users/by-username/{Escape(username)}");

        /// <summary>
        /// Returns the envelope, unlike GetByCifNumberAsync, so a refusal sent with a success
        /// status shows as IsSuccess false.
        /// </summary>
        public Task<IdentityResponse<IdentityUser>> GetByIdAsync(int id) => GetAsync<IdentityResponse<IdentityUser>>($"api/users/{id}");

        // The SSN travels in the body, never in the address.
        public Task<IdentityResponse<IdentityUser>> GetBySsnAsync(string ssn) => PostAsync<IdentityResponse<IdentityUser>>("api/users/by-ssn", new { ssn });

        /// <summary>
        /// The bare IdentityUser comes back, or null when the CIF number is not found.
        /// </summary>
        public Task<IdentityUser> GetByCifNumberAsync(string cif) => GetAsync<IdentityUser>($"api/users/by-cif/{Escape(cif)}");

        /// <summary>
        /// A 404 or blank reply becomes an empty list, so callers get a list instead of null.
        /// </summary>
        public async Task<List<User>> GetByPhoneNumberAsync(string phoneNumber) => await GetAsync<List<User>>($"api/users/by-phone/{Escape(phoneNumber)}") ?? new List<User>();

        public Task<UserDetail> GetUserDetailsAsync(int userId) => GetAsync<UserDetail>($"api/users/{userId}/details");

        public Task<User> GetUserDetailsByUserIdAsync(int userId) => GetAsync<User>($"api/users/{userId}/user");

        /// <summary>
        /// The body is serialized by its runtime type, so fields of a class derived from
        /// UserMatchRequest are sent too.
        /// </summary>
        public Task<User> UserMatchAsync(UserMatchRequest request) => PostAsync<User>("api/users/match", request);

        public Task<CalnezoBrand> GetBrandByUserAsync(string username) => GetAsync<CalnezoBrand>($"api/users/by-username/{Escape(username)}/brand");

        /// <summary>
        /// Reading and adding an affiliate share one route; only the verb differs, and the add
        /// posts an empty "{}" body.
        /// </summary>
        public Task<string> GetAffiliateAssociationAsync(string username, string vendorName) => GetAsync<string>($"api/users/by-username/{Escape(username)}/affiliates/{Escape(vendorName)}");

        public Task<string> AddAffiliateAssociationAsync(string username, string vendorName) => PostAsync<string>($"api/users/by-username/{Escape(username)}/affiliates/{Escape(vendorName)}", new { });

        public Task<IdentityResponse<IdentityUser>> UpdateUserEmailAsync(int userId, UpdateEmailRequest request) => PutAsync<IdentityResponse<IdentityUser>>($"api/users/{userId}/email", request);

        /// <summary>
        /// userProfileInfo must not be null, since its UserId is read to build the route before
        /// anything is sent.
        /// </summary>
        public Task<IdentityResponse<UserProfileInfo>> UpdateBrandUserProfileAsync(UserProfileInfo userProfileInfo) => PutAsync<IdentityResponse<UserProfileInfo>>($"api/users/{userProfileInfo.UserId}/profile", userProfileInfo);

        /// <summary>
        /// Posted with an empty "{}" body; the reply text is deserialized as a JSON string.
        /// </summary>
        public Task<string> AssignDefaultUsernameAsync(int userId) => PostAsync<string>($"api/users/{userId}/default-username", new { });

        public Task<string> ConfirmEmailAsync(int userId) => PostAsync<string>($"api/users/{userId}/email/confirm", new { });

        /// <summary>
        /// The number travels in the body as {"number": ...}, not in the address.
        /// </summary>
        public Task<string> ConfirmMobileAsync(int userId, string number) => PostAsync<string>($"api/users/{userId}/mobile/confirm", new { number });

        /// <summary>
        /// Two overloads; the argument's compile-time type picks the route, "api/enrollment" here
        /// and "api/enrollment/credentials" below.
        /// </summary>
        public Task<EnrollmentResult> EnrollAsync(GenericCreateUserRequest user) => PostAsync<EnrollmentResult>("api/enrollment", user);

        public Task<EnrollmentResult> EnrollAsync(AddUserCredentialsRequest userCredentialsRequest) => PostAsync<EnrollmentResult>("api/enrollment/credentials", userCredentialsRequest);

        /// <summary>
        /// Paging set by UserSearchRequest's constructor travels in the body with the filters; a
        /// 404 gives null, not an empty envelope.
        /// </summary>
        public Task<IdentityResponse<List<User>>> UserSearch(UserSearchRequest request) => PostAsync<IdentityResponse<List<User>>>("api/users/search", request);

        public Task<IdentityResponse<UdbRegistrationResponse>> EnrolledUserCreate(AddUserRegistrationRequest request) => PostAsync<IdentityResponse<UdbRegistrationResponse>>("api/users/enrolled", request);

        /// <summary>
        /// UserId picks the route, and the same id, the tokens and the new name also travel in the
        /// body.
        /// </summary>
        public Task<IdentityResponse<UdbRegistrationResult>> EnrolledUserUsernameUpdate(UpdateCurrentRegisteredUserNameRequest request) => PutAsync<IdentityResponse<UdbRegistrationResult>>($"api/users/{request.UserId}/enrolled/username", request);

        /// <summary>
        /// Profile reads are posted rather than fetched, which puts the tokens in the body instead
        /// of the address.
        /// </summary>
        public Task<IdentityResponse<UserProfileResponse>> UserProfile(UserProfileRequest request) => PostAsync<IdentityResponse<UserProfileResponse>>($"api/users/{request.UserId}/profile/read", request);

        public Task<IdentityResponse<UserProfileResponse>> UserProfileInfo(UserProfileInfoRequest request) => PostAsync<IdentityResponse<UserProfileResponse>>($"api/users/{request.UserId}/profile/info", request);

        /// <summary>
        /// Put with the whole request, so the tokens and the replacement TaxId and DateOfBirth go
        /// together in one body.
        /// </summary>
        public Task<IdentityResponse<UdbCustomerProfileModel>> UpdateUdbCustomerProfile(UpdateUdbCustomerProfileRequest request) => PutAsync<IdentityResponse<UdbCustomerProfileModel>>($"api/users/{request.UserId}/udb-customer-profile", request);
    }
}
