/*
 * Outcome of checking security answers: a success flag, a flag for going over the allowed
 * attempts, message text for display and a token for a later unlock request.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response
{
    public sealed class ValidateAnswerResponse
    {
        public bool Success { get; set; }
        public bool ExceededAllowedLimit { get; set; }
        public string StepMessage { get; set; }
        public string ErrorTitle { get; set; }
        public string ErrorBody { get; set; }
        public Guid UnlockAccountRequestToken { get; set; }
    }
}
