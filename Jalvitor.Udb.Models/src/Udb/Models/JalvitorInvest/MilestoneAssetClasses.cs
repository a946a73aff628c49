using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>A milestone's target allocation: its asset classes, each a stock, bond or cash class.</summary>
    public sealed class MilestoneStocksBondsCash
    {
        public List<MilestoneAssetClassTarget> AssetClasses { get; set; }
    }

    /// <summary>An asset class of the target: its kind ("Stock", "Bond", "Cash"), its share and its target amount.</summary>
    public sealed class MilestoneAssetClassTarget
    {
        public int AssetClassId { get; set; }
        public string AssetType { get; set; }
        public decimal Value { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>The milestone's holdings in an asset class of its target, with their balance.</summary>
    public sealed class MilestoneAssetClassPosition
    {
        public int AssetClassTargetId { get; set; }
        public string AssetClassTarget { get; set; }
        public decimal TotalBalance { get; set; }
    }

    /// <summary>An account a milestone's funds are held in.</summary>
    public sealed class MilestoneDetailAccount
    {
        public string AccountNumber { get; set; }
        public decimal Balance { get; set; }
    }
}
