namespace Jalvitor.Udb.Mobile.Core.Models.Authentication
{
    /// <summary>
    /// The session's bearer token; blank while no user is signed in.
    /// </summary>
    public sealed class UserToken
    {
        public string BearerToken { get; set; }
    }
}
