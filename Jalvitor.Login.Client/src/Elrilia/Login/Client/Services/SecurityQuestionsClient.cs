/*
 * Calls the login service's security-question endpoints by building relative paths under api/. It
 * passes each path, with any request body, to the GetAsync, PostAsync and PutAsync helpers
 * inherited from LoginServiceBase, which is built from the login manager given to the constructor.
 * Fetching a single question must first write a security token into the headers before its GET.
 * The methods without the Async suffix return the task of their Async counterparts.
 */
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request;
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    public sealed class SecurityQuestionsClient : LoginServiceBase, ISecurityQuestionsClient
    {
        /// <summary>
        /// Every request path below starts with this prefix, which has no leading slash, so each
        /// path stays relative.
        /// </summary>
        private const string BaseUrl = "api/";

        /// <summary>
        /// The Interfaces qualifier resolves to Jalvitor.Elrilia.Login.Client.Interfaces, so the
        /// constructor takes this library's login manager.
        /// </summary>
        public SecurityQuestionsClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }
        public async Task<GetAvailableSecurityQuestionsResponse?> GetAvailableSecurityQuestionsAsync(CancellationToken cancellationToken)
        {
            return await GetAsync<GetAvailableSecurityQuestionsResponse>(
                $"{BaseUrl}securityQuestions", cancellationToken);
        }
        
        public async Task<GetSecurityQuestionResponse?> GetSecurityQuestionAsync(string username, Guid token, Guid UserSecurityQuestionRequestToken, CancellationToken cancellationToken)
        {
            // Reads the header map and sets or overwrites x-security-token with the GUID in its
            // default hyphenated text. It then stores the map back through SetHeaders, all before
            // the GET, so the request can carry the token.
            var headers = GetHeaders();
            headers["x-security-token"] = token.ToString();
            SetHeaders(headers);
            return await GetAsync<GetSecurityQuestionResponse>(
                $"{BaseUrl}password/validate/user-security-question-sessions/{UserSecurityQuestionRequestToken}/security-question", 
                cancellationToken);
        }

        public async Task<GetSecurityQuestionsResponse> GetSecurityQuestionsAsync(string username,
            CancellationToken cancellationToken)
        {
            // A null username becomes an empty string before escaping. EscapeDataString
            // percent-encodes reserved characters, so a name like "a b/c" becomes a%20b%2Fc and
            // stays one path segment.
            return await GetAsync<GetSecurityQuestionsResponse>(
                $"{BaseUrl}username/{System.Uri.EscapeDataString(username ?? string.Empty)}/security-questions", cancellationToken);
        }

        public async Task<GetSecurityQuestionsInterceptResponse> GetSecurityQuestionsIntercept(string username,
            CancellationToken cancellationToken)
        {
            // Uses the same escaped username segment as the call above, followed by /intercept.
            return await GetAsync<GetSecurityQuestionsInterceptResponse>(
                $"{BaseUrl}username/{System.Uri.EscapeDataString(username ?? string.Empty)}/security-questions/intercept", cancellationToken);
        }

        public async Task<SaveSecurityQuestionsResponse> SaveSecurityQuestionsAsync(SaveSecurityQuestionsRequest request,
            CancellationToken cancellationToken)
        {
            // Posts the request as the body and reads the reply as SaveSecurityQuestionsResponse;
            // the update below sends PUT to this same path.
            return await PostAsync<SaveSecurityQuestionsResponse>(
                $"{BaseUrl}security-questions", request, cancellationToken);
        }

        public async Task<HttpResponseMessage> UpdateSecurityQuestionsAsync(UpdateSecurityQuestionsRequest request,
            CancellationToken cancellationToken)
        {
            // Unlike save and validate, this returns PutAsync's raw HttpResponseMessage, so the
            // caller checks the status itself.
            return await PutAsync($"{BaseUrl}security-questions", request, cancellationToken);
        }
        public async Task<ValidateAnswerResponse> ValidateSecurityQuestionAnswerAsync(ValidateAnswerRequest request,
            CancellationToken cancellationToken)
        {
            return await PostAsync<ValidateAnswerResponse>(
                $"{BaseUrl}security-questions/validate", request, cancellationToken);
        }

        /// <summary>
        /// Returning the Async method's task directly, without awaiting it, adds no extra state
        /// machine.
        /// </summary>
        public Task<GetAvailableSecurityQuestionsResponse> GetAvailableSecurityQuestions(CancellationToken cancellationToken)
        {
            return GetAvailableSecurityQuestionsAsync(cancellationToken);
        }

        public Task<GetSecurityQuestionsResponse> GetSecurityQuestions(string username, CancellationToken cancellationToken)
        {
            return GetSecurityQuestionsAsync(username, cancellationToken);
        }

        public Task<GetSecurityQuestionResponse> GetSecurityQuestion(Guid token, Guid UserSecurityQuestionRequestToken, CancellationToken cancellationToken)
        {
            // Passes null as the username, since only the two tokens shape the header and the
            // path.
            return GetSecurityQuestionAsync(null, token, UserSecurityQuestionRequestToken, cancellationToken);
        }

        public Task<SaveSecurityQuestionsResponse> SaveSecurityQuestions(SaveSecurityQuestionsRequest request, CancellationToken cancellationToken)
        {
            return SaveSecurityQuestionsAsync(request, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateSecurityQuestions(UpdateSecurityQuestionsRequest request, CancellationToken cancellationToken)
        {
            return UpdateSecurityQuestionsAsync(request, cancellationToken);
        }

        public Task<ValidateAnswerResponse> ValidateAnswer(ValidateAnswerRequest request, CancellationToken cancellationToken)
        {
            return ValidateSecurityQuestionAnswerAsync(request, cancellationToken);
        }
    }
}
