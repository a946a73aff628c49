/*
 * Wraps the user-profile endpoints. Each Async method builds a route under the shared prefix and
 * passes it, with the request body where there is one, to a GET, POST or PUT helper inherited from
 * LoginServiceBase, then returns that helper's result unchanged. The shorter-named methods at the
 * end only forward to those Async methods with the same arguments. Apart from the route prefix,
 * this class keeps no state of its own.
 */
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.UserProfile.Request;
using Jalvitor.Udb.Login.Core.Models.UserProfile.Response;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    /// <summary>
    /// All routes sit under "api/userProfile/". Some calls use the two-type PostAsync overload,
    /// which names the request type explicitly.
    /// </summary>
    public sealed class UserProfileClient : LoginServiceBase, IUserProfileClient
    {
        /// <summary>
        /// The prefix ends in "/", so segments are appended without a leading slash; for example
        /// "email" becomes "api/userProfile/email".
        /// </summary>
        private const string BaseUrl = "api/userProfile/";

        /// <summary>
        /// The service is passed only to the base constructor, and this class stores nothing from
        /// it.
        /// </summary>
        public UserProfileClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }
        /// <summary>
        /// The helper's result is awaited and returned as is. Nothing here checks the response, so
        /// failures are handled by PostAsync or by the caller.
        /// </summary>
        public async Task<ValidateUserMatchResponse> ValidateUserMatchResponseAsync(ValidateUserMatchRequest elriliaUserMatchRequest,
            CancellationToken cancellationToken)
        {
            // Posts with the request type named explicitly, to "api/userProfile/user-validate".
            return await PostAsync<ValidateUserMatchRequest, ValidateUserMatchResponse>(
                $"{BaseUrl}user-validate", elriliaUserMatchRequest, cancellationToken);
        }
        
        public async Task<UserSsnDobMatchResponse> UserSsnDobMatchAsync(UserSsnDobMatchRequest userSsnDobMatchRequest,
            CancellationToken cancellationToken)
        {
            // This call names only the response type for PostAsync and posts to
            // "api/userProfile/ssn-dob/user-validate". That route differs from the plain
            // user-validate route only by its "ssn-dob/" prefix.
            return await PostAsync<UserSsnDobMatchResponse>(
                $"{BaseUrl}ssn-dob/user-validate", userSsnDobMatchRequest, cancellationToken);
        }
        
        /// <summary>
        /// Reuses ValidateUserMatchRequest as the body, but posts it to the SSN/DOB send_code route
        /// and reads a different response type.
        /// </summary>
        public async Task<ValidateSsnDobResponseDto> ValidateSsnDobAsync(ValidateUserMatchRequest elriliaUserMatchRequest,
            CancellationToken cancellationToken)
        {
            // The last route segment, "send_code", has an underscore, unlike the hyphenated
            // segments elsewhere, so it must be matched exactly.
            return await PostAsync<ValidateUserMatchRequest, ValidateSsnDobResponseDto>(
                $"{BaseUrl}ssn-dob/validate/send_code", elriliaUserMatchRequest, cancellationToken);
        }
        
        /// <summary>
        /// This update is sent as a POST. Only the email change below uses PUT.
        /// </summary>
        public async Task<UpdateSsnDobResponse> UpdateUserSsnDobAsync(UpdateSsnDobRequest elriliaUpdateSsnDobRequest,
            CancellationToken cancellationToken)
        {
            return await PostAsync<UpdateSsnDobResponse>(
                $"{BaseUrl}ssn-dob/update", elriliaUpdateSsnDobRequest, cancellationToken);
        }
        
        /// <summary>
        /// The username is escaped and placed into the path, for example
        /// "api/userProfile/username/{username}/validate".
        /// </summary>
        public async Task<ValidateUsernameResponseDto> ValidateUsernameResponseAsync(string username,
            CancellationToken cancellationToken)
        {
            // A null username becomes an empty segment, giving
            // "api/userProfile/username//validate". Escaping turns "a/b" into "a%2Fb", so the name
            // stays in one path segment.
            return await GetAsync<ValidateUsernameResponseDto>(
                $"{BaseUrl}username/{System.Uri.EscapeDataString(username ?? string.Empty)}/validate", cancellationToken);
        }
        
        /// <summary>
        /// PUT to "api/userProfile/email", deserialized into UpdateUserEmailResponse.
        /// </summary>
        public async Task<UpdateUserEmailResponse> UpdateUserEmailAsync(UpdateUserEmailRequest userEmailRequest,
            CancellationToken cancellationToken)
        {
            // This uses the generic PutAsync, so the body is parsed into the typed response,
            // unlike the raw-response PUT in SecurityQuestionsClient.
            return await PutAsync<UpdateUserEmailResponse>(
                $"{BaseUrl}email", userEmailRequest, cancellationToken);
        }

        /// <summary>
        /// The result says whether the name is taken only through the returned DTO, which this
        /// class does not inspect.
        /// </summary>
        public Task<ValidateUsernameResponseDto> IsUsernameAlreadyUsed(string username, CancellationToken cancellationToken)
        {
            return ValidateUsernameResponseAsync(username, cancellationToken);
        }

        public Task<ValidateUserMatchResponse> UserMatch(ValidateUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken)
        {
            return ValidateUserMatchResponseAsync(udbUserMatchRequest, cancellationToken);
        }

        public Task<ValidateSsnDobResponseDto> SsnDobCheck(ValidateUserMatchRequest udbUserMatchRequest, CancellationToken cancellationToken)
        {
            return ValidateSsnDobAsync(udbUserMatchRequest, cancellationToken);
        }

        public Task<UpdateSsnDobResponse> UpdateSsnDob(UpdateSsnDobRequest udbUpdateSsnDobRequest, CancellationToken cancellationToken)
        {
            return UpdateUserSsnDobAsync(udbUpdateSsnDobRequest, cancellationToken);
        }

        public Task<UserSsnDobMatchResponse> ValidateUserSsnDobMatch(UserSsnDobMatchRequest userSsnDobMatchRequest, CancellationToken cancellationToken)
        {
            return UserSsnDobMatchAsync(userSsnDobMatchRequest, cancellationToken);
        }

        public Task<UpdateUserEmailResponse> UpdateUserEmail(UpdateUserEmailRequest userEmailRequest, CancellationToken cancellationToken)
        {
            return UpdateUserEmailAsync(userEmailRequest, cancellationToken);
        }
    }
}
