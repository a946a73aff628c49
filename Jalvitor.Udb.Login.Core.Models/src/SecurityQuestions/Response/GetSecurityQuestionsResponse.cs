/*
 * Security-question list response that adds nothing to GetAvailableSecurityQuestionsResponse.
 */
namespace Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Response
{
    public sealed class GetSecurityQuestionsResponse : GetAvailableSecurityQuestionsResponse
    {
    }
}
