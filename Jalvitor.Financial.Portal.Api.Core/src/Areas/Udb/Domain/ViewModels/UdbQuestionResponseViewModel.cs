/*
 * Result of checking security question answers: success, whether the allowed limit was exceeded, a
 * step message, error title and body, and an unlock-account token.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels
{
    public sealed class UdbQuestionResponseViewModel
    {
        public bool Success { get; set; }

        public bool ExceededAllowedLimit { get; set; }

        public string StepMessage { get; set; }
     
        public string ErrorTitle { get; set; }
        
        public string ErrorBody { get; set; }

        public Guid UnlockAccountRequestToken { get; set; }
    }
}
