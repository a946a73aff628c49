namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A sign-in at the identity server, by user name and password or by an access token.
    /// </summary>
    public class AuthenticateRequest
    {
        public int? UserId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string AccessToken { get; set; }
    }
}
