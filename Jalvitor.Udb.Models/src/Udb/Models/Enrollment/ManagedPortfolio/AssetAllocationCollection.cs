/*
 * Holds a portfolio's allocation targets: a score, the bond and stock target rates, and the list
 * of asset classes. Newtonsoft.Json reads and writes each one under the snake_case name in its
 * attribute.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// Allocation targets with snake_case API names.
    /// </summary>
    public sealed partial class AssetAllocationCollection
    {
        private string allocationScoreValue;
        private double targetBondRateValue;
        private double targetStockRateValue;
        private List<AssetClass> assetClassesValue;

        [JsonProperty("allocation_score")]
        public string AllocationScore { get { return allocationScoreValue; } set { allocationScoreValue = value; } }
        [JsonProperty("target_bond_rate")]
        public double TargetBondRate { get { return targetBondRateValue; } set { targetBondRateValue = value; } }
        [JsonProperty("target_stock_rate")]
        public double TargetStockRate { get { return targetStockRateValue; } set { targetStockRateValue = value; } }
        /// <summary>
        /// AssetAllocations reads and writes this same field and is ignored by JSON, so a list set
        /// through either name is the one serialized as asset_classes.
        /// </summary>
        [JsonProperty("asset_classes")]
        public List<AssetClass> AssetClasses { get { return assetClassesValue; } set { assetClassesValue = value; } }
    }
}
