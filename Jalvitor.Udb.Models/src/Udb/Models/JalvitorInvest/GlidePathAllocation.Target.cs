using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The glide path's target: its date, when the glide begins, its randomization factor, the
    /// allocation it ends at and the allocations along the way.
    /// </summary>
    public sealed partial class GlidePathAllocation
    {
        public System.DateTime? TargetDate { get; set; }

        public System.DateTime? GlideBegins { get; set; }

        public decimal? RamdomizationFactor { get; set; }

        public AssetAllocation TargetAllocation { get; set; }

        public List<AssetAllocation> GlidePath { get; set; }
    }

    /// <summary>
    /// The allocation's shares in percent under the names the target screens read: stocks and bonds
    /// (its target rates) and cash.
    /// </summary>
    public sealed partial class AssetAllocation
    {
        [JsonIgnore]
        public double Stocks { get => (double)(TargetStockRate ?? 0); set => TargetStockRate = (decimal)value; }

        [JsonIgnore]
        public double Bonds { get => (double)(TargetBondRate ?? 0); set => TargetBondRate = (decimal)value; }

        public double Cash { get; set; }
    }
}
