/*
 * Holds the endpoint map, whose default outer map ignores key case, and the token data, which
 * GetTokenData returns as the same object.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed partial class AppProperties
    {
        public IDictionary<string, IDictionary<string, Uri>> Endpoints { get; set; } = new Dictionary<string, IDictionary<string, Uri>>(StringComparer.OrdinalIgnoreCase);

        public TokenData TokenData { get; set; } = new TokenData();

        public TokenData GetTokenData() => TokenData;
    }
}
