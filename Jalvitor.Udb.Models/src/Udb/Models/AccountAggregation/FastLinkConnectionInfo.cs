/*
 * Bundles a token, a flow name and a URL as plain strings that Newtonsoft serializes under these
 * names.
 */
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class FastLinkConnectionInfo
    {
        public string AccessToken { get; set; }

        public string FlowName { get; set; }

        public string FastLinkUrl { get; set; }
    }
}
