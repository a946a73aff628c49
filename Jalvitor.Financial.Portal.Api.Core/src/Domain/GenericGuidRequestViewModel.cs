namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The two tokens of a security-question session: the question's and the password reset's.
    /// </summary>
    public sealed class GenericGuidRequestViewModel
    {
        public System.Guid UserSecurityQuestionRequestToken { get; set; }
        public System.Guid ResetPasswordRequestToken { get; set; }
    }
}

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>Whether the answer to the in-app security question was right.</summary>
    public sealed class SecurityAnswerResultViewModel
    {
        public bool Result { get; set; }
    }
}
