using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;


namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Security questions, addressed by username instead of the signed-in session.
    /// </summary>
    public interface ISecurityQuestionsApiHandler
    {
        Task<IEnumerable<string>> GetAllAvailableQuestions(CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns true or false, with no error detail.
        /// </summary>
        Task<bool> ChangeSecurityQuestions(string username, QuestionRequestViewModel request, CancellationToken cancellationToken = default);
        Task<IEnumerable<string>> GetUserSecurityQuestions(string username, CancellationToken cancellationToken = default);

        /// <summary>
        /// The signed-in customer's questions in the settings screen's three slots (the click-here
        /// prompt for a slot without one).
        /// </summary>
        Task<List<string>> GetMoreQuestionRecent(string pageFrom, System.Guid token);
        /// <summary>
        /// The questions a customer may pick, for the first slot and for the others (every page
        /// holds the whole list: the service pages nothing).
        /// </summary>
        Task<List<string>> GetMoreQuestionFirst();
        Task<List<string>> GetMoreQuestions(string pageFrom, System.Guid token, int page);
        /// <summary>
        /// Saves the settings screen's questions and answers (paired by order) for the signed-in
        /// customer; a failure is handed back, not raised.
        /// </summary>
        Task<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbSaveSecurityQuestionsResponse> Set(QuestionRequestViewModel request, System.Guid token);
    }
}
