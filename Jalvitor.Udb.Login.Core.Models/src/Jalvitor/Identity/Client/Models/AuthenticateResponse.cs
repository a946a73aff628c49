using System;

namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The identity server's answer to a sign-in: the signed-in user and the tokens it issued.
    /// </summary>
    public class AuthenticateResponse
    {
        public User User { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public Guid CorrelationId { get; set; }
    }
}
