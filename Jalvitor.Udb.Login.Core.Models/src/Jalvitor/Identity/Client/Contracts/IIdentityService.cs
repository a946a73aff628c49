/*
 * Declares the identity client's asynchronous operations: token calls, user lookups, brand and
 * affiliate links, profile updates and enrollment. Every method returns a Task. Some wrap the
 * result in IdentityResponse, and others return the bare model or a string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IdentityClient.Models.Request;
using IdentityClient.Models.Response;
using Jalvitor.Identity.Client.Models;

namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's profile calls (users by id, name, SSN or CIF; enrollment; profile
    /// updates), distinct from the portal's own IIdentityService.
    /// </summary>
    public interface IIdentityService
    {
        /// <summary>
        /// AccessTokenRequest's longer constructor fills Client and Scopes from IAppProperties. Its
        /// AccessToken stays null unless one is passed in.
        /// </summary>
        Task<IdentityResponse<AccessToken>> InternalGetAccessTokenAsync(AccessTokenRequest request);
        /// <summary>
        /// Unlike InternalGetAccessTokenAsync, this returns a bare AccessTokenResponse with no
        /// IdentityResponse wrapper.
        /// </summary>
        Task<AccessTokenResponse> RefreshAccessTokenAsync(AccessTokenRequest request);

        /// <summary>
        /// The lookups differ in shape: User, IdentityUser, or IdentityUser wrapped in
        /// IdentityResponse. The phone lookup returns a list, so several users can match one
        /// number.
        /// </summary>
        Task<User> GetByUsernameAsync(string username);
        Task<IdentityResponse<IdentityUser>> GetByIdAsync(int id);
        Task<IdentityResponse<IdentityUser>> GetBySsnAsync(string ssn);
        Task<IdentityUser> GetByCifNumberAsync(string cif);
        Task<List<User>> GetByPhoneNumberAsync(string phoneNumber);
        Task<UserDetail> GetUserDetailsAsync(int userId);
        Task<User> GetUserDetailsByUserIdAsync(int userId);
        Task<User> UserMatchAsync(UserMatchRequest request);

        /// <summary>
        /// CalnezoBrand carries only BrandId.
        /// </summary>
        Task<CalnezoBrand> GetBrandByUserAsync(string username);
        Task<string> GetAffiliateAssociationAsync(string username, string vendorName);
        Task<string> AddAffiliateAssociationAsync(string username, string vendorName);

        Task<IdentityResponse<IdentityUser>> UpdateUserEmailAsync(int userId, UpdateEmailRequest request);
        Task<IdentityResponse<UserProfileInfo>> UpdateBrandUserProfileAsync(UserProfileInfo userProfileInfo);
        Task<string> AssignDefaultUsernameAsync(int userId);
        Task<string> ConfirmEmailAsync(int userId);
        Task<string> ConfirmMobileAsync(int userId, string number);

        /// <summary>
        /// One overload creates a new user, the other adds credentials to an existing identity.
        /// Both give an EnrollmentResult whose Success and Message report the outcome.
        /// </summary>
        Task<EnrollmentResult> EnrollAsync(GenericCreateUserRequest user);
        Task<EnrollmentResult> EnrollAsync(AddUserCredentialsRequest userCredentialsRequest);

        /// <summary>
        /// These UDB calls return Task like the rest but drop the Async suffix.
        /// </summary>
        Task<IdentityResponse<List<User>>> UserSearch(UserSearchRequest request);
        Task<IdentityResponse<UdbRegistrationResponse>> EnrolledUserCreate(AddUserRegistrationRequest request);
        Task<IdentityResponse<UdbRegistrationResult>> EnrolledUserUsernameUpdate(UpdateCurrentRegisteredUserNameRequest request);
        Task<IdentityResponse<UserProfileResponse>> UserProfile(UserProfileRequest request);
        Task<IdentityResponse<UserProfileResponse>> UserProfileInfo(UserProfileInfoRequest request);
        Task<IdentityResponse<UdbCustomerProfileModel>> UpdateUdbCustomerProfile(UpdateUdbCustomerProfileRequest request);
    }
}
