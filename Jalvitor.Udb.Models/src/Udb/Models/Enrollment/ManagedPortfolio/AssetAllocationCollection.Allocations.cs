using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The allocation's asset classes under the name the portfolio screens read them by.
    /// </summary>
    public sealed partial class AssetAllocationCollection
    {
        [JsonIgnore]
        public List<AssetClass> AssetAllocations { get => AssetClasses; set => AssetClasses = value; }
    }

    /// <summary>
    /// An asset class's category id and its share in percent (its target allocation rate).
    /// </summary>
    public sealed partial class AssetClass
    {
        [JsonProperty("data_category_id")]
        public int DataCategoryId { get; set; }

        [JsonIgnore]
        public decimal AllocationPercentage { get => (decimal)TargetAllocationRate; set => TargetAllocationRate = (double)value; }
    }
}
