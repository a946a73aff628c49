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
        /// <summary>
        /// The questions a customer may pick (the registration's token is not needed to read them);
        /// the profile the settings' security word screen shows for the account nickname given (its
        /// user's security word); the picked questions and answers saved (by question name and
        /// order), answered as the request's outcome with the security word request it carried.
        /// </summary>
        async Task<IEnumerable<string>> GetSecurityQuestionsAsync(string token) => await GetAllAvailableQuestions();
        async Task<Jalvitor.Udb.Models.Settings.UdbUserProfileInfo> GetUdbUserProfileInfoAsync(string accountNickname)
        {
            var profile = new Jalvitor.Udb.Models.Settings.UdbProfile { Username = accountNickname };
            var word = await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.FinancialPortal.Client.Services.ISecurityService>().GetSecurityWordAsync(profile, CancellationToken.None);
            profile.SecurityWords = new[] { word };
            return new Jalvitor.Udb.Models.Settings.UdbUserProfileInfo { Profile = profile };
        }
        Task<System.Net.Http.HttpResponseMessage> UpdateUserProfileSecurityQuestionsV2Async(string token, List<Jalvitor.Udb.Mobile.ViewModels.SecurityQuestionsWordViewModel.AnswerViewModel> questions);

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
