/*
 * One asset class of an allocation (name, code, category and target rate), serialized by
 * Newtonsoft.Json under snake_case names.
 */
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// One asset class within an allocation.
    /// </summary>
    public sealed partial class AssetClass
    {
        private string nameValue;
        private string codeValue;
        private string categoryValue;
        private double targetAllocationRateValue;

        [JsonProperty("name")]
        public string Name { get { return nameValue; } set { nameValue = value; } }
        [JsonProperty("code")]
        public string Code { get { return codeValue; } set { codeValue = value; } }
        [JsonProperty("category")]
        public string Category { get { return categoryValue; } set { categoryValue = value; } }
        /// <summary>
        /// AllocationPercentage casts this value to decimal and back without scaling, so 12.5 reads
        /// as 12.5m. The cast throws OverflowException for NaN or infinity.
        /// </summary>
        [JsonProperty("target_allocation_rate")]
        public double TargetAllocationRate { get { return targetAllocationRateValue; } set { targetAllocationRateValue = value; } }
    }
}
