/*
 * Submits security question answers with a request token; the class is not sealed, so
 * UdbSecurityQuestionResponseViewModel extends it.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Attributes;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels
{
    public class UdbQuestionRequestViewModel
    {
        /// <summary>
        /// Each answer list is checked through ValidateListItems.
        /// </summary>
        [ValidateListItems]
        public IEnumerable<UdbAnswerViewModel> ChallengeQuestions { get; set; }

        public Guid Token { get; set; }
    }
}
