using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Challenge-question answers tied to a request token.
    /// </summary>
    public class QuestionRequestViewModel
    {
        /// <summary>
        /// Each answer is validated by ValidateListItems.
        /// </summary>
        [ValidateListItems]
        public IEnumerable<AnswerViewModel> ChallengeQuestions { get; set; }
        /// <summary>
        /// If omitted, this becomes Guid.Empty.
        /// </summary>
        public System.Guid Token { get; set; }
        /// <summary>
        /// The questions and answers of the settings screen, paired by their order.
        /// </summary>
        public List<QuestionViewModel> Questions { get; set; }
        public List<AnswerViewModel> Answers { get; set; }
    }
}
