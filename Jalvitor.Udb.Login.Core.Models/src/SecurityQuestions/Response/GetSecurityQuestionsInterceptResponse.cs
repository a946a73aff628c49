/*
 * Single flag telling whether the security-question step intercepts the flow.
 */
namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response
{
    public sealed class GetSecurityQuestionsInterceptResponse
    {
        public bool IsSecurityQuestionsIntercept { get; set; }
    }
}
