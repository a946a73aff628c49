namespace Jalvitor.Udb.Mobile.Core.Models.Authentication
{
    /// <summary>
    /// A user of the app and the token of the session.
    /// </summary>
    public sealed class UserEntity
    {
        public UserToken Token { get; } = new UserToken();

        /// <summary>
        /// Who the signed-in user is to the back end; null until a sign-in sets it.
        /// </summary>
        public UserIdentityInfo Identity { get; set; }
    }
}
