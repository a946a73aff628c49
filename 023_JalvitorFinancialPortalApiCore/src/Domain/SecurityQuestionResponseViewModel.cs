namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Answers to security questions, plus the username they are checked against.
    /// </summary>
    public sealed class SecurityQuestionResponseViewModel : QuestionRequestViewModel
    {
        public string Username { get; set; }
    }
}
