using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The edit portfolio screen's members its other half calls: the cache keys the managed
    /// portfolio's enrollment keeps its portfolio, goal and allocations under, and the checks
    /// made before the screen closes.
    /// </summary>
    public sealed partial class EditPortfolioViewModel
    {
        const string StoragePortfolioKey = nameof(StoragePortfolioKey);
        const string StorageGoalKey = nameof(StorageGoalKey);
        const string StoragePortfolioAssetAllocationKey = nameof(StoragePortfolioAssetAllocationKey);
        const string StorageCreatePortfolioResultKey = nameof(StorageCreatePortfolioResultKey);

        /// <summary>
        /// Whether nothing is left unsaved: the bonds and stocks split is still the one the screen
        /// opened with.
        /// </summary>
        private bool IsSaveChanges()
            => BondsAmount == _initialBondsValue && StocksAmount == _initialStocksValue;

        /// <summary>
        /// Gives each asset class of the portfolio its description as the screen leaves it: its
        /// category and its share (for example "Bonds 30%").
        /// </summary>
        private void SetAssetDescriptions()
        {
            foreach (var asset in _selectedPortfolio?.AssetAllocations ?? new List<AssetClass>())
                asset.Name = $"{asset.Category} {asset.AllocationPercentage:0}%";
        }
    }

    /// <summary>
    /// The managed portfolio's reads the edit portfolio screen makes on its models.
    /// </summary>
    internal static class EditPortfolioExtensions
    {
        /// <summary>Whether a portfolio is kept (none was read from the cache otherwise).</summary>
        public static bool HasData(this ApplicationPortfolio portfolio) => portfolio != null;

        /// <summary>Whether the allocation holds the asset type.</summary>
        public static bool HasData(this MpAssetAllocationItem allocation) => allocation != null;

        /// <summary>A portfolio's description: its allocation score, as the portfolios are named by it.</summary>
        public static string GetDescription(this AssetAllocationCollection portfolio) => portfolio?.AllocationScore;

        /// <summary>The portfolio of the feature chosen, none when none is kept for it.</summary>
        public static AssetAllocationCollection GetAssetAllocationCollectionValue(this Dictionary<HomeMenuItem, AssetAllocationCollection> portfolios, HomeMenuItem featureSelected)
            => portfolios != null && portfolios.TryGetValue(featureSelected, out var portfolio) ? portfolio : null;
    }
}
