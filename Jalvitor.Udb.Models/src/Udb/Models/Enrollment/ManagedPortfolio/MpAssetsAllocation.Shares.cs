using System.Linq;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The portfolio's bonds, stocks and high-yield savings entries, by their asset type.
    /// </summary>
    public sealed partial class MpAssetsAllocation
    {
        [JsonIgnore]
        public MpAssetAllocationItem BondAllocation => PortfolioAllocation?.FirstOrDefault(item => item.AssetType == "Bonds");

        [JsonIgnore]
        public MpAssetAllocationItem StockAllocation => PortfolioAllocation?.FirstOrDefault(item => item.AssetType == "Stocks");

        [JsonIgnore]
        public MpAssetAllocationItem HighYieldSavingsAccountAllocation => PortfolioAllocation?.FirstOrDefault(item => item.AssetType == "HighYieldSavings");
    }

    public sealed partial class MpAssetAllocationItem
    {
        /// <summary>The asset type's share in percent (its amount).</summary>
        [JsonIgnore]
        public decimal AllocationPercentage => Amount ?? 0;
    }
}
