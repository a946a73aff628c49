/*
 * Returns the outcome of a question check: success and limit flags, step and error texts, and a
 * token for the account-unlock request.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class QuestionResponseViewModel
    {
        public bool Success { get; set; }
        public bool ExceededAllowedLimit { get; set; }
        public string StepMessage { get; set; }
        public string ErrorTitle { get; set; }
        public string ErrorBody { get; set; }
        public System.Guid UnlockAccountRequestToken { get; set; }
    }
}
