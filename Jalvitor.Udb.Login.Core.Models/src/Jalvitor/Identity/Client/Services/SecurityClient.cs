/*
 * Maps each one-time code, security question, password and username recovery operation onto its
 * identity server route. Usernames in routes go through Escape, ids are inserted as numbers. List
 * lookups turn a 404 or blank reply into an empty list; other calls give null, false or null for
 * int? in that case. The registration, login and forgot-password code flows each pair a request
 * route with a matching validate route.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Identity.Client.Services
{
    /// <summary>
    /// The identity server's one-time code, security question and password calls. A refused code
    /// or answer comes back as a failure status and throws.
    /// </summary>
    public sealed class SecurityClient : IdentityHttpClient, ISecurityService
    {
        public SecurityClient(HttpClient client) : base(client)
        {
        }

        /// <summary>
        /// Same route as ValidateUdbOtpAsync, but the reply is read as VerificationResponse rather
        /// than UdbVerificationResponse.
        /// </summary>
        public Task<VerificationResponse> ValidateOtpAsync(ValidateOtpRequest request) => PostAsync<VerificationResponse>("api/security/otp/validate", request);

        /// <summary>
        /// An empty list replaces null from a 404 or blank reply, in this and the next lookup.
        /// </summary>
        public async Task<IEnumerable<string>> GetAvailableSecurityQuestionsAsync() => await GetAsync<List<string>>("api/security/questions") ?? new List<string>();

        public async Task<IEnumerable<string>> GetUserSecurityQuestionsAsync(string username) => await GetAsync<List<string>>($"api/security/users/{Escape(username)}/questions") ?? new List<string>();

        /// <summary>
        /// Null on 404; otherwise the user's questions together with how many answers a challenge
        /// requires.
        /// </summary>
        public Task<QuestionsConfigurationResponse> GetQuestionsConfigurationAsync(string username) => GetAsync<QuestionsConfigurationResponse>($"api/security/users/{Escape(username)}/questions/configuration");

        /// <summary>
        /// The answers are posted as a JSON array; a 404 or blank reply gives false.
        /// </summary>
        public Task<bool> ValidateSecurityQuestionAnswersAsync(string username, IEnumerable<AnswerViewModel> answers) => PostAsync<bool>($"api/security/users/{Escape(username)}/questions/validate", answers);

        /// <summary>
        /// Put rather than posted, to the questions route itself; a 404 or blank reply gives false.
        /// </summary>
        public Task<bool> SaveSecurityQuestionsAsync(string username, IEnumerable<AnswerViewModel> answers) => PutAsync<bool>($"api/security/users/{Escape(username)}/questions", answers);

        /// <summary>
        /// The Guid token and new password travel in the body as {token, password}, never in the
        /// address.
        /// </summary>
        public Task<string> ChangePasswordWithTokenAsync(string username, Guid token, string newPassword) => PostAsync<string>($"api/security/users/{Escape(username)}/password", new { token, password = newPassword });

        /// <summary>
        /// Nullable, so a 404 or blank reply gives null instead of a misleading zero attempts.
        /// </summary>
        public Task<int?> GetFailedLoginAttemptsAsync(int userId) => GetAsync<int?>($"api/security/users/{userId}/failed-logins");

        /// <summary>
        /// The email travels in the body; a 404 gives false.
        /// </summary>
        public Task<bool> RecoverUsernameAsync(string email) => PostAsync<bool>("api/security/username/recover", new { email });

        /// <summary>
        /// Posts an empty "{}" body; the username in the route alone picks the user.
        /// </summary>
        public Task<UdbForgotPasswordResponse> ForgotPasswordAsync(string username) => PostAsync<UdbForgotPasswordResponse>($"api/security/users/{Escape(username)}/forgot-password", new { });

        /// <summary>
        /// Registration code request; ValidateRegistrationOtpAsync checks the code on the matching
        /// validate route.
        /// </summary>
        public Task<UdbOtpChallengeResponse> RequestRegistrationOtpAsync(UdbRegistrationMultiFactorRequest request) => PostAsync<UdbOtpChallengeResponse>("api/security/otp/registration", request);

        public Task<UdbVerificationResponse> ValidateRegistrationOtpAsync(UdbRegistrationValidateOtpRequest request) => PostAsync<UdbVerificationResponse>("api/security/otp/registration/validate", request);

        public Task<UdbLoginOtpResponse> RequestLoginOtpAsync(UdbLoginOtpRequest request) => PostAsync<UdbLoginOtpResponse>("api/security/otp/login", request);

        /// <summary>
        /// Validating a login code returns UdbAuthenticationInfo rather than a plain verification
        /// reply.
        /// </summary>
        public Task<UdbAuthenticationInfo> ValidateLoginOtpAsync(UdbLoginValidateOtpRequest request) => PostAsync<UdbAuthenticationInfo>("api/security/otp/login/validate", request);

        public Task<UdbVerificationResponse> ValidateForgotPasswordOtpAsync(UdbForgotPasswordOtpValidationRequest request) => PostAsync<UdbVerificationResponse>("api/security/otp/forgot-password/validate", request);

        public Task<UdbOtpChallengeResponse> RequestOtpAsync(OtpRequest request) => PostAsync<UdbOtpChallengeResponse>("api/security/otp", request);

        public Task<UdbVerificationResponse> ValidateUdbOtpAsync(ValidateOtpRequest request) => PostAsync<UdbVerificationResponse>("api/security/otp/validate", request);

        /// <summary>
        /// Returns the same envelope as ProfileClient.EnrolledUserCreate, while
        /// ProfileClient.EnrollAsync posts this request type to "api/enrollment/credentials" and
        /// returns EnrollmentResult.
        /// </summary>
        public Task<IdentityResponse<UdbRegistrationResponse>> AddUserCredentials(AddUserCredentialsRequest request) => PostAsync<IdentityResponse<UdbRegistrationResponse>>("api/security/credentials", request);
    }
}
