/*
 * Declares asynchronous security operations. Most return a result model or a bool. For the UDB
 * one-time codes, each step has a request method paired with a validate method.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's security calls (one-time codes, credentials, security questions,
    /// password change with a token).
    /// </summary>
    public interface ISecurityService
    {
        /// <summary>
        /// Throws when the identity server refuses the code.
        /// </summary>
        Task<VerificationResponse> ValidateOtpAsync(ValidateOtpRequest request);

        /// <summary>
        /// The first call takes no user. The second returns the questions of the named user.
        /// </summary>
        Task<IEnumerable<string>> GetAvailableSecurityQuestionsAsync();
        Task<IEnumerable<string>> GetUserSecurityQuestionsAsync(string username);
        Task<QuestionsConfigurationResponse> GetQuestionsConfigurationAsync(string username);
        /// <summary>
        /// Both take AnswerViewModel answers and report the outcome as a bool.
        /// </summary>
        Task<bool> ValidateSecurityQuestionAnswersAsync(string username, IEnumerable<AnswerViewModel> answers);
        Task<bool> SaveSecurityQuestionsAsync(string username, IEnumerable<AnswerViewModel> answers);

        /// <summary>
        /// The reset token is a Guid, not a string token like AccessToken's.
        /// </summary>
        Task<string> ChangePasswordWithTokenAsync(string username, Guid token, string newPassword);

        /// <summary>
        /// The count is int?, so the result can be null.
        /// </summary>
        Task<int?> GetFailedLoginAttemptsAsync(int userId);
        Task<bool> RecoverUsernameAsync(string email);
        Task<UdbForgotPasswordResponse> ForgotPasswordAsync(string username);

        // One-time codes of the UDB sign-in, registration and forgotten-password steps.
        Task<UdbOtpChallengeResponse> RequestRegistrationOtpAsync(UdbRegistrationMultiFactorRequest request);
        Task<UdbVerificationResponse> ValidateRegistrationOtpAsync(UdbRegistrationValidateOtpRequest request);
        /// <summary>
        /// Registration requests and generic requests return UdbOtpChallengeResponse, and login
        /// requests return UdbLoginOtpResponse. Validation returns UdbVerificationResponse, except
        /// login validation, which returns UdbAuthenticationInfo.
        /// </summary>
        Task<UdbLoginOtpResponse> RequestLoginOtpAsync(UdbLoginOtpRequest request);
        Task<UdbAuthenticationInfo> ValidateLoginOtpAsync(UdbLoginValidateOtpRequest request);
        Task<UdbVerificationResponse> ValidateForgotPasswordOtpAsync(UdbForgotPasswordOtpValidationRequest request);
        Task<UdbOtpChallengeResponse> RequestOtpAsync(OtpRequest request);
        /// <summary>
        /// Takes the same ValidateOtpRequest as ValidateOtpAsync but returns the UDB verification
        /// type.
        /// </summary>
        Task<UdbVerificationResponse> ValidateUdbOtpAsync(ValidateOtpRequest request);

        /// <summary>
        /// Returns the same wrapped type as IIdentityService.EnrolledUserCreate.
        /// </summary>
        Task<IdentityResponse<UdbRegistrationResponse>> AddUserCredentials(AddUserCredentialsRequest request);
    }
}
