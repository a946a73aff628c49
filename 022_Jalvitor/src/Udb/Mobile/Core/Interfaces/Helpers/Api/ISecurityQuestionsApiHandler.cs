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
    }
}
