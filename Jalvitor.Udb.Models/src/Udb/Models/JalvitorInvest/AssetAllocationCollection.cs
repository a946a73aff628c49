/*
 * Maps each portfolio's unique string key to its AssetAllocation.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class AssetAllocationCollection
    {
        public Dictionary<string, AssetAllocation> Portfolios { get; set; }
    }
}
