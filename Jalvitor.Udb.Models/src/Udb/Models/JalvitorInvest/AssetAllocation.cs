/*
 * One portfolio's allocation: a score, optional bond and stock target rates, and its positions by
 * asset class.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class AssetAllocation
    {
        public string AllocationScore { get; set; }
        public decimal? TargetBondRate { get; set; }
        public decimal? TargetStockRate { get; set; }
        public IEnumerable<AssetAllocationPosition> AssetClasses { get; set; }
    }
}
