/*
 * Carries answers to challenge questions with a Guid token and the username in encrypted form,
 * without the separate question and answer lists that QuestionRequestViewModel has.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class QuestionRequestUserNameViewModel
    {
        [ValidateListItems]
        public IEnumerable<AnswerViewModel> ChallengeQuestions { get; set; }
        public System.Guid Token { get; set; }
        public string UserNameEncrypted { get; set; }
    }
}
