/*
 * Security question answers to validate, with the user name and request token.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels
{
    public sealed class UdbValidateQuestionRequestViewModel
    {
        public string UserName { get; set; }

        public IEnumerable<UdbAnswerViewModel> ChallengeQuestions { get; set; }

        public Guid Token { get; set; }
    }
}
