using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// One holding of a managed portfolio's milestone: the asset class target it counts to, its
    /// class, its balance and the class's target share.
    /// </summary>
    public sealed class MPAccount
    {
        public int AssetClassTargetId { get; set; }
        public string AssetClassTarget { get; set; }
        public AssetClass AssetClass { get; set; }
        public decimal TotalBalance { get; set; }
        public decimal Target { get; set; }

        /// <summary>
        /// The holdings of a milestone's positions: each position with the class and target of the
        /// stock, bond or cash entry whose id it names (the asset types "Stock", "Bond", "Cash").
        /// </summary>
        public static List<MPAccount> FromPositions(MilestonePositionsResponse positions)
        {
            var targets = positions?.StocksBondsCash?.AssetClasses ?? new List<MilestoneAssetClassTarget>();
            return (positions?.AssetClasses ?? new List<MilestoneAssetClassPosition>())
                .Select(position => new { position, target = targets.FirstOrDefault(t => t.AssetClassId == position.AssetClassTargetId) })
                .Where(p => p.target != null)
                .Select(p => new MPAccount
                {
                    AssetClassTargetId = p.position.AssetClassTargetId,
                    AssetClassTarget = p.position.AssetClassTarget,
                    AssetClass = p.target.AssetType == "Stock" ? AssetClass.Equity : p.target.AssetType == "Bond" ? AssetClass.Fixed : AssetClass.Cash,
                    TotalBalance = p.position.TotalBalance,
                    Target = p.target.Amount
                }).ToList();
        }

        /// <summary>
        /// The holdings of one class, each with its share of all the holdings' balance (zero when
        /// they hold none) and its target.
        /// </summary>
        public static ObservableCollection<PortfolioAssets> GetAssetClassAccounts(IEnumerable<MPAccount> accounts, AssetClass assetClass)
        {
            var all = accounts?.ToList() ?? new List<MPAccount>();
            decimal total = all.Sum(a => a.TotalBalance);
            return new ObservableCollection<PortfolioAssets>(all.Where(a => a.AssetClass == assetClass).Select(a => new PortfolioAssets
            {
                Id = a.AssetClassTargetId,
                AssetName = a.AssetClassTarget,
                AssetPercentage = total > 0 ? a.TotalBalance / total : 0,
                AssetTarget = a.Target
            }));
        }
    }

    /// <summary>
    /// A managed portfolio's holdings for one milestone, grouped by asset class.
    /// </summary>
    public sealed class PortfolioItem
    {
        public PortfolioItem(List<MPAccount> accounts) => Accounts = accounts;

        public List<MPAccount> Accounts { get; }

        public ObservableCollection<PortfolioAssets> GetAssetClassAccounts(AssetClass assetClass) => MPAccount.GetAssetClassAccounts(Accounts, assetClass);
    }
}
