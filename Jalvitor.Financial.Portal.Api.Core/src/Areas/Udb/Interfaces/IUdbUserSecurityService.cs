using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces
{
    /// <summary>
    /// User security service
    /// </summary>
    public interface IUdbUserSecurityService
    {

        /// <summary>
        /// Registration get OTP
        /// </summary>
        /// <param name="udbMultiFactorRequest"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels.UdbOtpChallengeResponse</returns>
        UdbOtpChallengeResponse UdbRegistrationGetOtp(UdbRegistrationMultiFactorRequest udbMultiFactorRequest);

        /// <summary>
        /// Registration OTP validation
        /// </summary>
        /// <param name="udbValidateOtpRequest"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels.UdbVerificationResponse</returns>
        UdbVerificationResponse UdbRegistrationValidateOtp(UdbRegistrationValidateOtpRequest udbValidateOtpRequest);

        /// <summary>
        /// Login Get OTP
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        UdbLoginOtpResponse UdbLoginGetOtp(UdbLoginOtpRequest request);

        /// <summary>
        /// Login OTP Validation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        UdbAuthenticationInfo UdbLoginValidateOtp(UdbLoginValidateOtpRequest request);

        /// <summary>
        /// Get user authentication info
        /// </summary>
        /// <returns></returns>
        UdbAuthenticationInfo GetUserAuthenticationInfoAsync(User user);

        /// <summary>
        /// Gets the failed login attempts of the user
        /// </summary>
        /// <returns></returns>
        int? UdbGetFailedLoginAttempts(int userID);

        /// <summary>
        /// Forgot password get token
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        UdbForgotPasswordResponse UdbForgotPasswordGetToken(string username);
        /// <summary>
        /// Forgot password get OTP
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        UdbOtpChallengeResponse UdbForgotPasswordGetOtp(UdbForgotPasswordOtpRequest request);

        /// <summary>
        /// Forgot password otp validation
        /// </summary>
        /// <param name="udbValidateOtpRequest"></param>
        /// <returns></returns>
        UdbVerificationResponse UdbForgotPasswordValidateOtp(UdbForgotPasswordOtpValidationRequest udbValidateOtpRequest);

        /// <summary>
        /// UDB Forgot Username
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        Task<bool> UdbGetForgotUsername(string email);


        /// <summary>
        /// Get the user list of security questions
        /// </summary>
        /// <returns>List of user list of security questions</returns>
        IEnumerable<string> UdbGetSecurityQuestions();
        /// <summary>
        /// Gets the user Q/A for the given username
        /// </summary>
        /// <param name="username"></param>
        /// <returns>the given user's security questions</returns>
        IEnumerable<string> UdbGetUserSecurityQuestions(string username);

        /// <summary>
        /// Checks if user has questions
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        bool UdbGetUserSecurityQuestionsIntercept(string username);

        /// <summary>
        /// Checks if the answer of the selected question is correct
        /// </summary>
        /// <param name="username"></param>
        /// <param name="validateQuestionRequest"></param>
        /// <param name="brandId"></param>
        /// <returns></returns>
        UdbQuestionResponseViewModel UdbIsAnswerValid(string username, UdbValidateQuestionRequestViewModel validateQuestionRequest, int brandId);

        /// <summary>
        /// Saves the user's security question
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        bool SaveSecurityQuestions(string userName, QuestionRequestViewModel request);

        /// <summary>
        /// Changes the user's security questions
        /// </summary>
        /// <param name="username"></param>
        /// <param name="request"></param>
        void ChangeSecurityQuestions(string username, QuestionRequestViewModel request);

        /// <summary>
        /// Get OTP
        /// </summary>
        /// <returns></returns>
        UdbOtpChallengeResponse UdbGetOtp(OtpRequest request);


        /// <summary>
        /// Validate Otp
        /// </summary>
        /// <param name="otp"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        UdbVerificationResponse UdbValidateOtp(string otp, string username);

        /// <summary>
        /// Takes the same arguments as UdbRefreshAuthTokenV2. This one is typed as object, so
        /// callers must cast or serialize the result. The V2 method returns a UdbUser instead.
        /// </summary>
        object RefreshAuthToken(string authToken, string userName);

        /// <summary>
        /// Refresh User Token v2
        /// </summary>
        /// <param name="authToken"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        UdbUser UdbRefreshAuthTokenV2(string authToken, string userName);
    }
}
