/*
 * Declares security operations for users: token authentication and refresh, security question
 * listing, checking, saving and changing, OTP challenges and validation, and account unlock with
 * password change. Several methods return plain object, so their result shape is not fixed by this
 * contract.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IUserSecurityService
    {
        /// <summary>
        /// Authentication by token is asynchronous while refresh is synchronous; both return
        /// untyped object.
        /// </summary>
        Task<object> AuthByToken(string request);
        object RefreshAuthToken(string authToken, string userName);

        IEnumerable<string> GetAvailableSecurityQuestions();

        IEnumerable<string> GetUserSecurityQuestions(string username);

        IEnumerable<string> UdbGetUserSecurityQuestions(string username);

        QuestionsConfigurationResponse GetUserSecurityQuestionsCR(string username);

        object SecurityQuestionsExists(string username);
        /// <summary>
        /// Validation also needs the brand id as an int.
        /// </summary>
        QuestionResponseViewModel IsAnswerValid(ValidateQuestionRequestViewModel vm, int brandId);
        /// <summary>
        /// Changing returns nothing, while both save variants below report success as a bool.
        /// </summary>
        void ChangeSecurityQuestions(string userName, QuestionRequestViewModel request);

        bool SaveSecurityQuestions(string userName, QuestionRequestViewModel request);

        bool SaveSecurityQuestionsUserName(string userName, QuestionRequestUserNameViewModel request);


        // CR
        object GetOtpChallengeResponse(MultiFactorRequest request);
        UdbOtpChallengeResponse UdbGetForgotPasswordOtp(UdbForgotPasswordOtpRequest request);

        Task<object> ValidateOtp(MultiFactorDeviceRequestViewModel request);

        /// <summary>
        /// Both flags default to false when omitted.
        /// </summary>
        void UserUnlockUrl(string username, bool isForgottenPassword = false, bool isFromAuthentication = false);
        /// <summary>
        /// Returns a string instead of a typed result.
        /// </summary>
        string UnlockAccountChangePassword(string username, PasswordChangeViewModel request);
    }
}
