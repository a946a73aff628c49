namespace IdentityClient.Models.Response
{
    /// <summary>
    /// A token issued by the identity server and how long it lives.
    /// </summary>
    public class AccessTokenResponse
    {
        public string AccessToken { get; set; }
        public string TokenType { get; set; }
        public int ExpiresIn { get; set; }
        public string RefreshToken { get; set; }
    }
}
