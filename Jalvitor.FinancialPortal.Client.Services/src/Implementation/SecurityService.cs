/*
 * Wraps the security endpoints under udb/security/. Each public method builds a route and sends
 * the request through the GET, POST and PUT helpers inherited from AuditService, then passes the
 * reply to ResponseHelper.GetDataResponseAsync to read it as the expected type. The
 * IBrivodorManagerService given to the constructor goes both to the base class and into a field,
 * and the authentication token lives on its AuthService, so setting AuthenticationToken changes
 * what GetJwtTokenAsync returns. Three calls encrypt a secret field of the caller's request object
 * in place before sending it. Many public methods only forward to another method here, so one
 * endpoint can be reached under two names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Net.Http;
using System.Transactions;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.Integration.Core.Http.Helpers;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Threading;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using CryptoType = Jalvitor.Enums.CryptoType;
using Jalvitor.Udb.Models;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;

namespace Jalvitor.FinancialPortal.Client.Services.Implementation
{
    /// <summary>
    /// The only fields are the two injected services and the route prefix; no per-call data is kept
    /// between requests.
    /// </summary>
    public sealed class SecurityService : AuditService, ISecurityService
    {
        /// <summary>
        /// Encrypts and Base64-encodes secrets with CryptoType.Normal before they are posted;
        /// RefreshToken, UnlockAccount and RegistrationOtpChallenge are its only users here.
        /// </summary>
        private readonly ICryptographyService _cryptographyService;
        /// <summary>
        /// Every route in this class starts with this prefix, and because it ends with a slash each
        /// suffix appended to it begins without one; for example RefreshToken targets
        /// udb/security/RefreshToken.
        /// </summary>
        private const string BaseUrl = "udb/security/";

        /// <summary>
        /// Kept here so the token property and GetJwtTokenAsync can reach its AuthService.
        /// </summary>
        private readonly IBrivodorManagerService _brivodorManagerService;

        /// <summary>
        /// The same manager instance goes to AuditService and to the field, so the base class and
        /// this class work with one manager object.
        /// </summary>
        public SecurityService(IBrivodorManagerService brivodorManagerService, ICryptographyService cryptographyService) : base(brivodorManagerService)
        {
            _cryptographyService = cryptographyService;
            _brivodorManagerService = brivodorManagerService;
        }

        /// <summary>
        /// Write-only: the value goes straight to the manager's AuthService, so anything holding
        /// the same manager sees it too; read it back through GetJwtTokenAsync.
        /// </summary>
        public string AuthenticationToken
        {
            set => _brivodorManagerService.AuthService.AuthenticationToken = value;
        }

        /// <summary>
        /// Wraps the stored token in an already completed task; no request is made, so it returns
        /// whatever the AuthService currently holds, with no refresh.
        /// </summary>
        public Task<string> GetJwtTokenAsync() => Task.FromResult(_brivodorManagerService.AuthService.AuthenticationToken);

        public async Task<string> RefreshToken(RefreshTokenRequest refreshTokenRequest, CancellationToken cancellationToken)
        {

            // The token is encrypted and written back over the caller's field, so the request
            // object is changed; pass a fresh request on each call, since sending the same object
            // twice would encrypt the value a second time.
            var encryptString = _cryptographyService.EncryptAndBase64String(CryptoType.Normal, refreshTokenRequest.Token);

            refreshTokenRequest.Token = encryptString;

            var response = await PostAsync(refreshTokenRequest, $"{BaseUrl}RefreshToken", cancellationToken);

            // The reply is read as a string and is not written to AuthenticationToken here;
            // storing it is left to the caller.
            return await ResponseHelper.GetDataResponseAsync<string>(response, cancellationToken);
        }

        public async Task<bool> SaveSecurityQuestions(string username, QuestionRequestViewModel request,
           CancellationToken cancellationToken)
        {
            // A null username becomes an empty string before escaping, which gives the route
            // udb/security/SaveSecurityQuestion/ with an empty last segment; a name such as a b/c
            // is sent as a%20b%2Fc, so the slash cannot split the route.
            var response = await PostAsync(request, $"{BaseUrl}SaveSecurityQuestion/{Uri.EscapeDataString(username ?? string.Empty)}", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<bool>(response, cancellationToken);
        }
        
        public async Task<UdbUser> UnlockAccount(string username, PasswordChangeViewModel passwordChangeViewModel,
            Guid unlockAccountRequestToken, CancellationToken cancellationToken)
        {
            // Same in-place encryption as RefreshToken: after this call the caller's
            // PasswordChangeViewModel holds the encrypted Base64 password, not the one it was
            // given.
            passwordChangeViewModel.Password =
                _cryptographyService.EncryptAndBase64String(CryptoType.Normal, passwordChangeViewModel.Password);

            // The route carries both the escaped username and the unlock token; a Guid is written
            // in its default hyphenated form, e.g.
            // udb/security/UnlockUser/Using/user1/and/SecurityQuestion/0f8fad5b-d9cb-469f-a165-70867728950e.
            var response = await PostAsync(passwordChangeViewModel, $"{BaseUrl}UnlockUser/Using/{Uri.EscapeDataString(username ?? string.Empty)}/and/SecurityQuestion/{unlockAccountRequestToken}", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<UdbUser>(response, cancellationToken);
        }

        public async Task<UdbResetPasswordResponse> VerifyForgotPasswordToken(Guid token, Guid validationToken, CancellationToken cancellationToken)
        {
            // No body is sent; both tokens travel in the route, the reset token first and the
            // validation token after VerifyToken. IsResetPasswordLinkValid forwards here.
            var results = await PostAsync(null, $"{BaseUrl}{token}/VerifyToken/{validationToken}", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<UdbResetPasswordResponse>(results, cancellationToken);
        }

        public async Task<ForgotPasswordResponse> ForgotPassword(string username, CancellationToken cancellationToken)
        {
            const string appName = Core.Helper.AuthenticationConstants.ApplicationName;
            // The application name is a compile-time constant placed in the path, and the query
            // string fixes the reset type to the question-based flow. The username is escaped into
            // the route.
            var response = await PostAsync(null, $"{BaseUrl}users/{Uri.EscapeDataString(username ?? string.Empty)}/{appName}/ForgotPassword?type=QuestionsId", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<ForgotPasswordResponse>(response, cancellationToken);
        }

        public async Task<IEnumerable<string>> GetUpdateDeviceReasonsAsync(CancellationToken cancellationToken)
        {
            // The reasons a user may give when updating a multi-factor device, read as plain
            // strings.
            var response = await GetAsync($"{BaseUrl}GetMultiFactorUpdateReasons", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<IEnumerable<string>>(response, cancellationToken);
        }

        public async Task<int?> UpdateUserIdentity(int userID, CancellationToken cancellationToken)
        {
            // PUT with no body; the int id is written in decimal, so 42 gives
            // udb/security/42/UpdateToPostConsolidationIdentity/ with its trailing slash. The
            // reply is nullable, so a null must be handled apart from any number.
            var response = await PutAsync(null, $"{BaseUrl}{userID}/UpdateToPostConsolidationIdentity/", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<int?>(response, cancellationToken);
        }

        /// <summary>
        /// GetUserSecurityQuestion forwards here. The first Guid goes before GetSecurityQuestion in
        /// the route and the request token after it, so swapping the arguments targets a different
        /// route.
        /// </summary>
        public async Task<SecurityQuestionResponseViewModel> GetSecurityQuestionsAsync(Guid token, Guid userSecurityQuestionRequestToken,
            CancellationToken cancellationToken)
        {
            Ensure.IsNotNull(token, nameof(token));
            var response =
                    await GetAsync($"{BaseUrl}{token}/GetSecurityQuestion/{userSecurityQuestionRequestToken}", cancellationToken);
                
            return await ResponseHelper.GetDataResponseAsync<SecurityQuestionResponseViewModel>(response,cancellationToken);
        }

        public async Task<UdbOtpChallengeResponse> MultiFactorCodeAuthentication(MultiFactorRequest multiFactorRequest, CancellationToken cancellationToken)
        {
            // Same route as AuthenticationOtpChallenge, but the reply is read as
            // UdbOtpChallengeResponse rather than BrivodorOtpResponse; pick the method by the
            // reply type the caller needs. UdbGetOtp forwards here.
            var response = await PostAsync(multiFactorRequest,
                $"{BaseUrl}users/MultiFactor", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbOtpChallengeResponse>(response, cancellationToken);
        }

        public async Task<UdbOtpChallengeResponse> ForgotPasswordOtpChallenge(UdbForgotPasswordOtpRequest request, CancellationToken cancellationToken)
        {
            // Starts the forgot-password code step; RequestForgotPasswordOtp forwards here, and
            // the code is checked later through ForgotPasswordOtpVerification.
            var response = await PostAsync(request, $"{BaseUrl}users/ForgotPassword/OtpChallenge",
                cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbOtpChallengeResponse>(response, cancellationToken);
        }

        /// <summary>
        /// Text-message variant of PrepareOtp; the request's AuthenticationMethod is overwritten
        /// with SMS whatever it held before.
        /// </summary>
        public Task<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse> PrepareTextOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaForgotPasswordOtpRequest request)
            => PrepareOtp(request, OtpDeliveryMethod.SMS);

        /// <summary>
        /// Email variant; it differs from PrepareTextOtp only in the delivery method it sets.
        /// </summary>
        public Task<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse> PrepareEmailOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaForgotPasswordOtpRequest request)
            => PrepareOtp(request, OtpDeliveryMethod.Email);

        /// <summary>Posts the reset's code request with its delivery method; the back end sends the code and counts it.</summary>
        async Task<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse> PrepareOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaForgotPasswordOtpRequest request, OtpDeliveryMethod method)
        {
            // This changes the caller's request, so one request object reused for both variants
            // keeps the method set by the last call.
            request.AuthenticationMethod = method;
            // CancellationToken.None is used for both the send and the read, so neither variant
            // can be cancelled by its caller.
            var response = await PostAsync(request, $"{BaseUrl}users/ForgotPassword/PrepareOtp", CancellationToken.None);
            return await ResponseHelper.GetDataResponseAsync<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse>(response, CancellationToken.None);
        }

        public async Task<UdbOtpChallengeResponse> RegistrationOtpChallenge(UdbRegistrationMultiFactorRequest multiFactorRequest, CancellationToken cancellationToken)
        {
            // The third in-place encryption: the registration password is replaced on the caller's
            // object before posting.
            multiFactorRequest.Password =
                _cryptographyService.EncryptAndBase64String(CryptoType.Normal, multiFactorRequest.Password);

            // RequestRegistrationOtp forwards here; the matching check is
            // RegistrationOtpVerification.
            var response = await PostAsync(multiFactorRequest,
                $"{BaseUrl}users/RegistrationOtpChallenge", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbOtpChallengeResponse>(response, cancellationToken);
        }

        public async Task<UdbVerificationResponse> MultiFactorVerifyOtpChallenge(UdbValidateOtpRequest udbValidateOtpRequest, CancellationToken cancellationToken)
        {
            // Checks a code from the multi-factor flow; ValidateOtp forwards here. Verification
            // routes sit under userotpchallenge/, while the challenge routes sit under users/.
            var response = await PostAsync(udbValidateOtpRequest,
                $"{BaseUrl}userotpchallenge/MultiFactorVerify", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbVerificationResponse>(response, cancellationToken);
        }

        public async Task<UdbVerificationResponse> ForgotPasswordOtpVerification(UdbForgotPasswordOtpValidationRequest request, CancellationToken cancellationToken)
        {
            // ValidateForgotPasswordOtp forwards here; it pairs with ForgotPasswordOtpChallenge.
            var response = await PostAsync(request, $"{BaseUrl}userotpchallenge/ForgotPassword/OtpVerification",
                cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbVerificationResponse>(response, cancellationToken);
        }

        public async Task<UdbVerificationResponse> RegistrationOtpVerification(UdbRegistrationValidateOtpRequest udbValidateOtpRequest, CancellationToken cancellationToken)
        {
            // ValidateRegistrationOtpAuthentication forwards here; it pairs with
            // RegistrationOtpChallenge.
            var response = await PostAsync(udbValidateOtpRequest, $"{BaseUrl}userotpchallenge/RegistrationOtpVerification",
                cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbVerificationResponse>(response, cancellationToken);
        }

        public async Task<UdbLoginOtpResponse> LoginOtpChallenge(UdbLoginOtpRequest udbLoginOtpRequest, CancellationToken cancellationToken)
        {
            // Banking sign-in challenge; RequestLoginOtp forwards here, and LoginOtpVerification
            // completes the step.
            var response = await PostAsync(udbLoginOtpRequest,
                $"{BaseUrl}users/multifactorforbanking", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbLoginOtpResponse>(response, cancellationToken);
        }
        public async Task<UdbAuthenticationInfo> LoginOtpVerification(UdbLoginValidateOtpRequest request, CancellationToken cancellationToken)
        {
            // The reply is read as UdbAuthenticationInfo; nothing here copies any part of it into
            // AuthenticationToken.
            var response = await PostAsync(request,
                $"{BaseUrl}userotpchallenge/multifactorverifyforbanking", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<UdbAuthenticationInfo>(response, cancellationToken);
        }

        public async Task<string> ResendOtpChallenge(MultiFactorDeviceRequestViewModel multiFactorDeviceRequestViewModel,
          CancellationToken cancellationToken)
        {
            // Resends the challenge for the device described in the body; the reply is read as a
            // plain string.
            var response = await PostAsync(multiFactorDeviceRequestViewModel,
                $"{BaseUrl}users/ResendChallenge", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<string>(response, cancellationToken);
        }

        public async Task<BrivodorOtpResponse> AuthenticationOtpChallenge(MultiFactorRequest multiFactorRequest,
            CancellationToken cancellationToken)
        {
            // Posts to the same users/MultiFactor route as MultiFactorCodeAuthentication; only the
            // reply type differs. RequestOtp forwards here.
            var response = await PostAsync(multiFactorRequest,
                $"{BaseUrl}users/MultiFactor", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<BrivodorOtpResponse>(response, cancellationToken);
        }

        public async Task<bool> AccountExistsAsync(string username, CancellationToken cancellationToken)
        {
            // The username is escaped into the path; the reply is read as a bool saying
            // whether the account exists.
            var response = await GetAsync($"{BaseUrl}users/exists/{Uri.EscapeDataString(username ?? string.Empty)}", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<bool>(response, cancellationToken);
        }

        public async Task<QuestionResponseViewModel> ValidateSecurityQuestion(string username,
            ValidateQuestionRequestViewModel validateQuestionRequest, CryptoType cryptoType,
            CancellationToken cancellationToken)
        {
            // The escaped username sits directly after the prefix, and the query fixes
            // type=QuestionsId. ValidateSecurityQuestionAnswer forwards here.
            var response = await PostAsync(validateQuestionRequest,
                $"{BaseUrl}{Uri.EscapeDataString(username ?? string.Empty)}/ValidateSecurityQuestion?type=QuestionsId", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<QuestionResponseViewModel>(response, cancellationToken);
        }
    

        public async Task<IEnumerable<string>> GetAvailableSecurityQuestions(CancellationToken cancellationToken)
        {
            // The questions a user may pick from, read as a list of strings.
            var response = await GetAsync($"{BaseUrl}GetAvailableSecurityQuestions", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<IEnumerable<string>>(response, cancellationToken);
        }

        public async Task<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.InvestmentProfileApplication> GetInvestmentProfileApplicationAsync(Guid investmentProfileApplicationId, CancellationToken cancellationToken = default)
        {
            // The application id is a Guid in the route; when no token is given the call cannot be
            // cancelled.
            var response = await GetAsync($"{BaseUrl}investmentProfileApplication/{investmentProfileApplicationId}", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.InvestmentProfileApplication>(response, cancellationToken);
        }

        public async Task<int?> GetFailedLoginAttempts(int userID, CancellationToken cancellationToken)
        {
            // Null (no count known) stays distinct from zero.
            var response = await GetAsync($"{BaseUrl}{userID}/FailedLoginAttempts", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<int?>(response, cancellationToken);
        }

        public Task<SecurityQuestionResponseViewModel> GetUserSecurityQuestion(Guid token, Guid userSecurityQuestionRequestToken, CancellationToken cancellationToken)
        {
            // Plain alias: all the work happens in GetSecurityQuestionsAsync.
            return GetSecurityQuestionsAsync(token, userSecurityQuestionRequestToken, cancellationToken);
        }

        public async Task<SecurityQuestionResponseViewModel> GetSecurityQuestionAndRequestOTP(GenericGuidRequestViewModel request)
        {
            // Both Guids come from the request object, reset-password token first; a null request
            // faults the task before any call is made. CancellationToken.None is passed, so this
            // call cannot be cancelled.
            var response = await GetAsync($"{BaseUrl}{request.ResetPasswordRequestToken}/SecurityQuestionAndRequestOTP/{request.UserSecurityQuestionRequestToken}", CancellationToken.None);
            return await ResponseHelper.GetDataResponseAsync<SecurityQuestionResponseViewModel>(response, CancellationToken.None);
        }

        public async Task<SecurityAnswerResultViewModel> ValidateAndUsersSecurityQuestionWithRequestToken(AnswerViewModel answer)
        {
            // Posts to a fixed route with no cancellation; any request token must travel in the
            // AnswerViewModel body, since the route carries none.
            var response = await PostAsync(answer, $"{BaseUrl}ValidateSecurityQuestion/WithRequestToken", CancellationToken.None);
            return await ResponseHelper.GetDataResponseAsync<SecurityAnswerResultViewModel>(response, CancellationToken.None);
        }

        public Task<UdbResetPasswordResponse> IsResetPasswordLinkValid(Guid token, Guid validationToken, CancellationToken cancellationToken)
        {
            // A second name for VerifyForgotPasswordToken; behaviour, including the post with no
            // body, is identical.
            return VerifyForgotPasswordToken(token, validationToken, cancellationToken);
        }

        public Task<UdbOtpChallengeResponse> RequestForgotPasswordOtp(UdbForgotPasswordOtpRequest request, CancellationToken cancellationToken)
        {
            return ForgotPasswordOtpChallenge(request, cancellationToken);
        }

        public Task<UdbLoginOtpResponse> RequestLoginOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities.UdbLoginOtpRequest udbLoginOtpRequest, CancellationToken cancellationToken)
        {
            return LoginOtpChallenge(udbLoginOtpRequest, cancellationToken);
        }

        public Task<BrivodorOtpResponse> RequestOtp(MultiFactorRequest multiFactorRequest, CancellationToken cancellationToken)
        {
            return AuthenticationOtpChallenge(multiFactorRequest, cancellationToken);
        }

        public Task<UdbOtpChallengeResponse> RequestRegistrationOtp(UdbRegistrationMultiFactorRequest multiFactorRequest, CancellationToken cancellationToken)
        {
            // The password on the request is still encrypted in place when reached through this
            // name.
            return RegistrationOtpChallenge(multiFactorRequest, cancellationToken);
        }

        public Task<UdbOtpChallengeResponse> UdbGetOtp(MultiFactorRequest multiFactorRequest, CancellationToken cancellationToken)
        {
            return MultiFactorCodeAuthentication(multiFactorRequest, cancellationToken);
        }

        public Task<string> UdbRefreshToken(RefreshTokenRequest refreshTokenRequest, CancellationToken cancellationToken)
        {
            // The same in-place token encryption as RefreshToken applies through this name.
            return RefreshToken(refreshTokenRequest, cancellationToken);
        }

        public Task<UdbVerificationResponse> ValidateForgotPasswordOtp(UdbForgotPasswordOtpValidationRequest request, CancellationToken cancellationToken)
        {
            return ForgotPasswordOtpVerification(request, cancellationToken);
        }

        public Task<UdbAuthenticationInfo> ValidateLoginOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities.UdbLoginValidateOtpRequest request, CancellationToken cancellationToken)
        {
            return LoginOtpVerification(request, cancellationToken);
        }

        public Task<UdbVerificationResponse> ValidateOtp(UdbValidateOtpRequest udbValidateOtpRequest, CancellationToken cancellationToken)
        {
            return MultiFactorVerifyOtpChallenge(udbValidateOtpRequest, cancellationToken);
        }

        public async Task<string> ValidateOtpAuthentication(MultiFactorDeviceRequestViewModel multiFactorDeviceRequestViewModel, CancellationToken cancellationToken)
        {
            // The reply is read as a string; unlike ResendOtpChallenge, this posts under
            // userotpchallenge/.
            var response = await PostAsync(multiFactorDeviceRequestViewModel,
                $"{BaseUrl}userotpchallenge/ValidateAuthentication", cancellationToken);

            return await ResponseHelper.GetDataResponseAsync<string>(response, cancellationToken);
        }

        public Task<bool> ChangeSecurityQuestions(string username, QuestionRequestViewModel request, CancellationToken cancellationToken)
        {
            // Same endpoint, body and bool reply as SaveSecurityQuestions.
            return SaveSecurityQuestions(username, request, cancellationToken);
        }

        public Task<HttpResponseMessage> RecoverUsername(string email, CancellationToken cancellationToken)
        {
            // The raw reply goes back; the caller reads its status.
            return PostAsync(null, $"{BaseUrl}users/RecoverUsername?email={Uri.EscapeDataString(email ?? string.Empty)}", cancellationToken);
        }

        public async Task<UdbSaveSecurityQuestionsResponse> SaveForgotPasswordSecurityQuestions(string username, Guid userSecurityQuestionRequestToken, QuestionRequestViewModel request, CancellationToken cancellationToken)
        {
            // The token of the forgot-password question step stands in for a sign-in.
            var response = await PostAsync(request, $"{BaseUrl}SaveSecurityQuestion/{Uri.EscapeDataString(username ?? string.Empty)}/{userSecurityQuestionRequestToken}", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<UdbSaveSecurityQuestionsResponse>(response, cancellationToken);
        }

        public Task<UdbUser> UnlockAccountChangePassword(string username, Guid unlockAccountRequestToken, PasswordChangeViewModel passwordChangeViewModel, CancellationToken cancellationToken)
        {
            // The argument order differs from UnlockAccount: the token comes before the view model
            // here and is reordered on the way through, and the password is still encrypted in
            // place.
            return UnlockAccount(username, passwordChangeViewModel, unlockAccountRequestToken, cancellationToken);
        }

        public async Task<IEnumerable<string>> UserSecurityQuestions(string username, CancellationToken cancellationToken)
        {
            // The texts of the questions the user has answered.
            var response = await GetAsync($"{BaseUrl}users/{Uri.EscapeDataString(username ?? string.Empty)}/SecurityQuestions", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<IEnumerable<string>>(response, cancellationToken);
        }

        public async Task<bool> UserSecurityQuestionsIntercept(string username, CancellationToken cancellationToken)
        {
            // True when the user must set up security questions before going on.
            var response = await GetAsync($"{BaseUrl}users/{Uri.EscapeDataString(username ?? string.Empty)}/SecurityQuestionsIntercept", cancellationToken);
            return await ResponseHelper.GetDataResponseAsync<bool>(response, cancellationToken);
        }

        public Task<QuestionResponseViewModel> ValidateSecurityQuestionAnswer(string username, ValidateQuestionRequestViewModel validateQuestionRequest, CancellationToken cancellationToken)
        {
            // Always passes CryptoType.Normal on to ValidateSecurityQuestion.
            return ValidateSecurityQuestion(username, validateQuestionRequest, CryptoType.Normal, cancellationToken);
        }

        public Task<UdbVerificationResponse> ValidateRegistrationOtpAuthentication(UdbRegistrationValidateOtpRequest udbValidateOtpRequest, CancellationToken cancellationToken)
        {
            // Alias of RegistrationOtpVerification, with the same request and reply types.
            return RegistrationOtpVerification(udbValidateOtpRequest, cancellationToken);
        }
    }
}
