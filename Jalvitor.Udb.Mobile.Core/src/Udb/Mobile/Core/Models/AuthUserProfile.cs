namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The signed-in customer's profile as the products pages greet them.
    /// </summary>
    public sealed class AuthUserProfile
    {
        public string FirstName { get; set; }

        /// <summary>The session's token (the calls carry the session themselves; none is kept here).</summary>
        public RefreshTokenData Token { get; set; }
    }

    /// <summary>
    /// The signed-in customer's e-mail and member number.
    /// </summary>
    public sealed class CurrentUserAccountDetails
    {
        public string Email { get; set; }

        public string MemberNumber { get; set; }
    }
}
