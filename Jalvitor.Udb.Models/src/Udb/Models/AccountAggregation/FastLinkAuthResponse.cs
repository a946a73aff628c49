/*
 * Holds an access token, the time it was issued and an integer lifetime, with no logic.
 */
using System;

namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class FastLinkAuthResponse
    {
        public string AccessToken { get; set; }

        public DateTime IssuedAt { get; set; }

        public int ExpiresIn { get; set; }
    }
}
