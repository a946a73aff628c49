using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Udb.Models;

namespace Jalvitor.FinancialPortal.Client.Services
{
    /// <summary>
    /// Security calls for registration, login, password and username recovery, security questions
    /// and token refresh. Every member takes a CancellationToken, so callers can abandon any
    /// request. MethodImpl flags on these declarations are not inherited by implementing classes,
    /// so an implementation that must not be inlined needs its own attribute.
    /// </summary>
    public interface ISecurityService : IAuditService
    {
        /// <summary>A challenge token of the identity provider (the Elrilia sign-in's), through the portal's manager; and the app's environments.</summary>
        Task<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaResult<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaChallengeTokenResponse>> GetChallengeAsync(string identityProviderId, string clientId, string realm)
            => new Implementation.ElriliaManagerService(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IBrivodorManagerService>()).GetChallengeAsync(identityProviderId, clientId, realm);
        Jalvitor.Udb.Mobile.Core.Interfaces.General.IEnvironmentsService EnvironmentsService
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IEnvironmentsService>();

        /// <summary>
        /// The profile's security word: no service of the tree reads a word back, so none is on
        /// file; a security word provisioned to the profile (the profile service's change of the
        /// customer's secret word).
        /// </summary>
        Task<Jalvitor.Udb.Models.Settings.SecurityWord> GetSecurityWordAsync(Jalvitor.Udb.Models.Settings.UdbProfile profile, CancellationToken cancellationToken)
            => Task.FromResult(new Jalvitor.Udb.Models.Settings.SecurityWord());
        async Task ProvisionSecurityWordAsync(Jalvitor.Udb.Models.Settings.SecurityWord securityWord, Jalvitor.Udb.Models.Settings.UdbProfile profile, CancellationToken cancellationToken)
            => (await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IUdbProfileService>()
                .ChangeSecretWord(new Jalvitor.Udb.Models.Settings.SecurityWordRequest { SecurityWord = securityWord.SecurityWord, SecurityWordHint = securityWord.Hint }, cancellationToken)).EnsureSuccessStatusCode();

        /// <summary>
        /// The signed-in member, where the service keeps one; none by default.
        /// </summary>
        Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser User => null;

        /// <summary>
        /// Whether the member signs in with a second factor kept by the contacts service; no
        /// service of the tree keeps one.
        /// </summary>
        bool IsTwoFactorEnabled() => false;

        /// <summary>
        /// Forgets the signed-in member the service keeps (none by default).
        /// </summary>
        void LogoutUser() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbOtpChallengeResponse> RequestRegistrationOtp(UdbRegistrationMultiFactorRequest multiFactorRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbVerificationResponse> ValidateRegistrationOtpAuthentication(UdbRegistrationValidateOtpRequest udbValidateOtpRequest, CancellationToken cancellationToken);

        /// <summary>
        /// The login OTP request and validation types are fully qualified, so they resolve to the
        /// Udb.Domain.Entities types and not to any same-named type in the imported namespaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbLoginOtpResponse> RequestLoginOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities.UdbLoginOtpRequest udbLoginOtpRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbAuthenticationInfo> ValidateLoginOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities.UdbLoginValidateOtpRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// This path and ValidateOtpAuthentication are separate from the Udb OTP methods and use
        /// their own request and response types, so their results cannot be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BrivodorOtpResponse> RequestOtp(MultiFactorRequest multiFactorRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> ValidateOtpAuthentication(MultiFactorDeviceRequestViewModel multiFactorDeviceRequestViewModel, CancellationToken cancellationToken);

        /// <summary>
        /// The result is nullable, so null is a distinct outcome from a count of zero and callers
        /// must handle it separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<int?> GetFailedLoginAttempts(int userID, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ForgotPasswordResponse> ForgotPassword(string username, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbOtpChallengeResponse> RequestForgotPasswordOtp(UdbForgotPasswordOtpRequest request, CancellationToken cancellationToken);

        /// <summary>A password reset's code for the user, sent by text message or by e-mail.</summary>
        Task<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse> PrepareTextOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaForgotPasswordOtpRequest request);
        Task<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse> PrepareEmailOtp(Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaForgotPasswordOtpRequest request);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbVerificationResponse> ValidateForgotPasswordOtp(UdbForgotPasswordOtpValidationRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The username and the unlock token travel together, so callers must pass the token that
        /// was issued for that same user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbUser> UnlockAccountChangePassword(String username, Guid unlockAccountRequestToken, PasswordChangeViewModel passwordChangeViewModel, CancellationToken cancellationToken);

        /// <summary>
        /// Sets the new password of a reset: the unlock of the user by the tokens of the reset's
        /// earlier steps.
        /// </summary>
        Task<UdbUser> SetPassword(string username, Guid token, Guid userSecurityQuestionRequestToken, Guid unlockAccountRequestToken, string password, string context)
            => UnlockAccountChangePassword(username, unlockAccountRequestToken, new PasswordChangeViewModel
            {
                Token = token,
                Username = username,
                UserSecurityQuestionRequestToken = userSecurityQuestionRequestToken,
                UnlockAccountRequestToken = unlockAccountRequestToken,
                Password = password,
                Context = context
            }, CancellationToken.None);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbSaveSecurityQuestionsResponse> SaveForgotPasswordSecurityQuestions(String username, Guid userSecurityQuestionRequestToken, QuestionRequestViewModel request, CancellationToken cancellationToken);

        /// <summary>
        /// Both Guids must be supplied, and the response type decides whether the link is valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbResetPasswordResponse> IsResetPasswordLinkValid(Guid token, Guid validationToken, CancellationToken cancellationToken);

        /// <summary>
        /// The raw HttpResponseMessage is returned, so the caller must check the status and dispose
        /// of the message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> RecoverUsername(String email, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> GetAvailableSecurityQuestions(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> UserSecurityQuestions(String username, CancellationToken cancellationToken);

        /// <summary>
        /// This returns only a Boolean, so callers learn whether to intercept but not which
        /// questions apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Boolean> UserSecurityQuestionsIntercept(String username, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SecurityQuestionResponseViewModel> GetUserSecurityQuestion(Guid token, Guid userSecurityQuestionRequestToken, CancellationToken cancellationToken);

        /// <summary>The in-app question of a security-question session (its tokens renewed).</summary>
        Task<SecurityQuestionResponseViewModel> GetSecurityQuestionAndRequestOTP(GenericGuidRequestViewModel request);

        /// <summary>Checks the answer to the in-app question in the session of its token.</summary>
        Task<SecurityAnswerResultViewModel> ValidateAndUsersSecurityQuestionWithRequestToken(AnswerViewModel answer);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Boolean> SaveSecurityQuestions(String username, QuestionRequestViewModel request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Boolean> ChangeSecurityQuestions(String username, QuestionRequestViewModel request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<QuestionResponseViewModel> ValidateSecurityQuestionAnswer(String username, ValidateQuestionRequestViewModel validateQuestionRequest, CancellationToken cancellationToken);

        /// <summary>
        /// RefreshToken and UdbRefreshToken take the same request type but are separate calls, so
        /// callers must pick the one that matches the session type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> RefreshToken(RefreshTokenRequest refreshTokenRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UdbRefreshToken(RefreshTokenRequest refreshTokenRequest, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbOtpChallengeResponse> UdbGetOtp(MultiFactorRequest multiFactorRequest, CancellationToken cancellationToken);
        /// <summary>
        /// Validates OTP.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbVerificationResponse> ValidateOtp(UdbValidateOtpRequest udbValidateOtpRequest, CancellationToken cancellationToken);

        /// <summary>
        /// The session token the calls send from now on.
        /// </summary>
        string AuthenticationToken { set; }

        /// <summary>
        /// The signed-in session's token (JWT); null before sign-in.
        /// </summary>
        Task<string> GetJwtTokenAsync();

        /// <summary>
        /// A saved investment profile application by its id: its links name the catalogs it draws from.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.InvestmentProfileApplication> GetInvestmentProfileApplicationAsync(Guid investmentProfileApplicationId, CancellationToken cancellationToken = default);
    }
}
