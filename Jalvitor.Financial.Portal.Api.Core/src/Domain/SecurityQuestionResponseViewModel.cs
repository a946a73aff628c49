namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Answers to security questions, plus the username they are checked against.
    /// </summary>
    public sealed class SecurityQuestionResponseViewModel : QuestionRequestViewModel
    {
        public string Username { get; set; }
        /// <summary>
        /// The in-app question's answer: whether the session was found, its renewed tokens and the
        /// question to ask (its text in Title).
        /// </summary>
        public bool isSuccess { get; set; }
        public System.Guid? UserSecurityQuestionRequestToken { get; set; }
        public System.Guid? ResetPasswordRequestToken { get; set; }
        public SecurityQuestionTitle SecurityQuestion { get; set; }
    }
}

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>A security question as the in-app question screen shows it.</summary>
    public sealed class SecurityQuestionTitle
    {
        public string QuestionId { get; set; }
        public string Title { get; set; }
    }
}
