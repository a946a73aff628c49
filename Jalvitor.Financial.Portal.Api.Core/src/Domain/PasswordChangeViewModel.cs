namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The request to change a password.
    /// </summary>
    public sealed class PasswordChangeViewModel
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        /// <summary>
        /// If the token is missing, it binds to Guid.Empty rather than null.
        /// </summary>
        public System.Guid Token { get; set; }

        /// <summary>
        /// The password an unlock sets (sent encrypted).
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// The reset's user and the tokens of its earlier steps (the security question's and the
        /// unlock's), and the app the request comes from.
        /// </summary>
        public string Username { get; set; }
        public System.Guid UserSecurityQuestionRequestToken { get; set; }
        public System.Guid UnlockAccountRequestToken { get; set; }
        public string Context { get; set; }
    }
}
