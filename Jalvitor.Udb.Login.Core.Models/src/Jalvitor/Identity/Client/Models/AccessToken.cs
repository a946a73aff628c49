using System;
using System.Collections.Generic;

namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// An access token the identity server issued for a user, with its roles and permissions.
    /// </summary>
    public class AccessToken
    {
        public string Token { get; set; }
        public string RefreshToken { get; set; }
        public string TokenType { get; set; }
        public int TokenLife { get; set; }
        public DateTime IssuedUTC { get; set; }
        public DateTime ExpiresUTC { get; set; }
        public Dictionary<string, string> Roles { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> Permissions { get; set; } = new Dictionary<string, string>();
    }
}
