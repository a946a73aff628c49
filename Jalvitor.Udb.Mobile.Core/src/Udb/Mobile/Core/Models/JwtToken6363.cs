using System;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The identity host's token of the device calls (brand 6363), in the token endpoint's JSON form;
    /// it is due for renewal a minute before it expires.
    /// </summary>
    public sealed class JwtToken6363
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }

        /// <summary>When the token was issued (when it was read).</summary>
        public DateTime IssuedAt { get; set; } = DateTime.UtcNow;

        public bool ShouldRefresh() => DateTime.UtcNow >= IssuedAt.AddSeconds(expires_in).AddMinutes(-1);
    }
}
