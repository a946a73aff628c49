/*
 * Serves the security question screens from two back ends. The questions a user can pick come from
 * the security service, while the signed-in user's own questions are read and saved through the
 * profile service. Read paths mostly swallow failures and return null, an empty list or a padded
 * list, whereas the username-based calls let service exceptions through. GetMoreQuestionRecent
 * pads lists with a placeholder text and Set drops that placeholder again, so a padded list passes
 * through Set without the placeholders being saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class SecurityQuestionsApiHandler : BaseHelper, ISecurityQuestionsApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly ISecurityService _securityService;

        /// <summary>
        /// The profile service acts for the signed-in user, so its calls below take no username.
        /// </summary>
        private readonly Jalvitor.Udb.Client.Services.IUdbProfileService _udbProfileService;

        public SecurityQuestionsApiHandler(IErrorService errorService, IAnalyticService analyticService, ISecurityService securityService, Jalvitor.Udb.Client.Services.IUdbProfileService udbProfileService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _securityService = securityService;
            _udbProfileService = udbProfileService;
        }

        public async Task<List<string>> GetMoreQuestionRecent(string pageFrom, Guid token)
        {
            // Keeps at most the first three of the user's stored questions and treats a null
            // answer as none; the call carries no cancellation token.
            var questions = (await _udbProfileService.GetUserSecurityQuestions(CancellationToken.None) ?? new List<string>()).Take(3).ToList();
            // Pads the list to exactly three. One stored question gives it plus two placeholders,
            // none gives three placeholders, and five give just the first three.
            while (questions.Count < 3)
                questions.Add(MultiLanguageResources.Security_Question_Click_Here);
            return questions;
        }

        public async Task<List<string>> GetMoreQuestionFirst()
            => (await GetSecurityQuestionsAsync() ?? new List<string>()).ToList();

        public Task<List<string>> GetMoreQuestions(string pageFrom, Guid token, int page) => GetMoreQuestionFirst();

        public async Task<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbSaveSecurityQuestionsResponse> Set(QuestionRequestViewModel request, Guid token)
        {
            // Pairs each question with the answer of the same Order. As an inner join it drops
            // questions that have no answer and yields one pair per match when an Order repeats.
            // The Order, written culture-invariant, becomes the question id, and entries still
            // showing the placeholder are removed. A null Questions or Answers throws here, before
            // the try block, so that error reaches the caller.
            var answered = request.Questions.Join(request.Answers, q => q.Order, a => a.Order, (q, a) => new Jalvitor.Elrilia.Models.Profile.ChallengeQuestion
            {
                QuestionId = q.Order.ToString(System.Globalization.CultureInfo.InvariantCulture),
                QuestionText = q.Question,
                Answer = a.Answer
            }).Where(q => q.QuestionText != MultiLanguageResources.Security_Question_Click_Here).ToList();
            try
            {
                return new Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbSaveSecurityQuestionsResponse { Response = await _udbProfileService.ChangeSecurityQuestions(answered, CancellationToken.None) };
            }
            catch (Exception e)
            {
                return new Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbSaveSecurityQuestionsResponse { Response = false, Exception = e };
            }
        }

        public async Task<IEnumerable<string>> GetSecurityQuestionsAsync(CancellationToken cancellationToken = default)
        {
            var response = default(IEnumerable<string>);

            try
            {
                response = await _securityService.GetAvailableSecurityQuestions(cancellationToken);

                return response;
            }
            catch (Exception e)
            {
                // After reporting, control falls through to the final return, which gives null
                // because response was never assigned.
                HandleBaseException(e, nameof(GetSecurityQuestionsAsync));
            }

            await Task.CompletedTask;
            return response;
        }

        public async Task<bool> PostQuestionAsync(string username, QuestionRequestViewModel request, CancellationToken cancellationToken = default)
        {
            var response = false;

            // No try block, so an exception from the service reaches the caller, unlike the
            // available-question reads above.
            response = await _securityService.SaveSecurityQuestions(username, request, cancellationToken);

            await Task.CompletedTask;
            return response;
        }

        public async Task<IEnumerable<string>> GetQuestionsAsync(string username, CancellationToken cancellationToken = default)
        {
            IEnumerable<string> response = null;

            // Also unguarded; a null from the service is passed on unchanged.
            response = await _securityService.UserSecurityQuestions(username, cancellationToken);

            await Task.CompletedTask;
            return response;
        }

        /// <summary>
        /// Delegates to GetSecurityQuestionsAsync, so this also gives null after a failed fetch.
        /// </summary>
        public Task<IEnumerable<string>> GetAllAvailableQuestions(CancellationToken cancellationToken = default)
            => GetSecurityQuestionsAsync(cancellationToken);

        /// <summary>
        /// Replaces the user's questions and answers; service errors reach the caller, as with PostQuestionAsync.
        /// </summary>
        public Task<bool> ChangeSecurityQuestions(string username, QuestionRequestViewModel request, CancellationToken cancellationToken = default)
            => _securityService.ChangeSecurityQuestions(username, request, cancellationToken);

        public Task<IEnumerable<string>> GetUserSecurityQuestions(string username, CancellationToken cancellationToken = default)
            => GetQuestionsAsync(username, cancellationToken);
    
        /// <summary>
        /// Saves the picked questions (each under its name, in its order) and answers for the
        /// signed-in customer; the answer is the outcome (400 when refused) with the request it
        /// carried, a security word request (no word: the screen provisions its word itself).
        /// </summary>
        public async Task<System.Net.Http.HttpResponseMessage> UpdateUserProfileSecurityQuestionsV2Async(string token, List<Jalvitor.Udb.Mobile.ViewModels.SecurityQuestionsWordViewModel.AnswerViewModel> questions)
        {
            // Sorting by OrderPriority fixes the saved order. The priority, as invariant text,
            // becomes the question id, and the question's own id is sent as the question text, so
            // priorities 2 and 1 go out as ids "1" then "2". A null list throws here, outside the
            // try.
            var answered = questions.OrderBy(q => q.OrderPriority).Select(q => new Jalvitor.Elrilia.Models.Profile.ChallengeQuestion
            {
                QuestionId = q.OrderPriority.ToString(System.Globalization.CultureInfo.InvariantCulture),
                QuestionText = q.QuestionId.ToString(),
                Answer = q.Answer
            }).ToList();
            bool saved;
            try
            {
                saved = await _udbProfileService.ChangeSecurityQuestions(answered, CancellationToken.None);
            }
            catch (Exception e)
            {
                // A failed save is reported and counted as not saved, so it ends as a BadRequest
                // response rather than an exception.
                HandleBaseException(e, nameof(UpdateUserProfileSecurityQuestionsV2Async));
                saved = false;
            }
            return new System.Net.Http.HttpResponseMessage(saved ? System.Net.HttpStatusCode.OK : System.Net.HttpStatusCode.BadRequest)
            {
                RequestMessage = new System.Net.Http.HttpRequestMessage { Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(new Jalvitor.Udb.Models.Settings.SecurityWordRequest())) }
            };
        }
}
}
