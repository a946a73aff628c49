using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request;
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response;

namespace Jalvitor.Udb.Login.Client.Interfaces
{
    /// <summary>
    /// Client for security-question setup and checking. Most methods return typed response models,
    /// but UpdateSecurityQuestions returns the raw HttpResponseMessage. That caller must check the
    /// status itself and dispose the message. GetSecurityQuestionsIntercept is limited to the
    /// intercept flow, per its remarks, and is kept separate from GetSecurityQuestions, which
    /// returns the user's current setup. GetSecurityQuestion is addressed by two Guid tokens rather
    /// than a user name. Both tokens must come from an earlier response, because a Guid cannot be
    /// rebuilt from user input. Save and Update are separate calls, so first-time setup and later
    /// changes may go through different service paths.
    /// </summary>
    public interface ISecurityQuestionsClient
    {
        /// <summary>
        /// This methods will retrieve a list of all the available security questions
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetAvailableSecurityQuestionsResponse> GetAvailableSecurityQuestions(CancellationToken cancellationToken);

        /// <summary>
        /// This method will retrieve the security questions set up by the user.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetSecurityQuestionsResponse> GetSecurityQuestions(string username, CancellationToken cancellationToken);

        /// <summary>
        /// This methods will retrieve the user's security questions that have to be updated.
        /// </summary>
        /// <remarks>For Intercept flow use only</remarks>
        /// <param name="username"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetSecurityQuestionsInterceptResponse> GetSecurityQuestionsIntercept(string username,
            CancellationToken cancellationToken);

        /// <summary>
        /// This method will retrieve a specific security question.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="UserSecurityQuestionRequestToken"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GetSecurityQuestionResponse> GetSecurityQuestion(Guid token, Guid UserSecurityQuestionRequestToken,
            CancellationToken cancellationToken);

        /// <summary>
        /// This methods will save the user's security questions.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<SaveSecurityQuestionsResponse> SaveSecurityQuestions(SaveSecurityQuestionsRequest request,
            CancellationToken cancellationToken);

        /// <summary>
        /// This methods will update the user's security questions.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<HttpResponseMessage> UpdateSecurityQuestions(UpdateSecurityQuestionsRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// This methods will validate the user answer.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ValidateAnswerResponse> ValidateAnswer(ValidateAnswerRequest request, CancellationToken cancellationToken);
    }
}
