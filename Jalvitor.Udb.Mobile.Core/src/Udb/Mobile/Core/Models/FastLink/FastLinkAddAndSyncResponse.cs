/*
 * Result of an add-and-sync request for aggregated accounts: a success flag, an error message and
 * the per-account process responses.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.AccountAggregation;

namespace Jalvitor.Udb.Mobile.Core.Models.FastLink
{
    public sealed class FastLinkAddAndSyncResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public System.Collections.Generic.List<Jalvitor.Udb.Models.AccountAggregation.FastLinkProcessResponse> Accounts { get; set; }
    
        /// <summary>Whether the aggregation is still fetching the member's accounts.</summary>
        public bool IsProcessing { get; set; }
    }
}
