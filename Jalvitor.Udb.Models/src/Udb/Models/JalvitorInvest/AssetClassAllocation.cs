/*
 * Describes asset mixes as sets of per-class allocations. AssetClassAllocation pairs one class's
 * calculated amount with the share shown for it. The calculator's collection and a milestone's
 * allocation each hold one such pair per asset class. MilestonePositionsResponse carries a
 * milestone's allocation beside its positions and model, which MPAccount.FromPositions turns into
 * holdings. Every allocation property is a separate reference that stays null until the response
 * or a caller sets it, so readers must check each one before reading its amounts.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// One asset class of a calculated or held mix: its calculated amount and the share shown of it.
    /// </summary>
    public sealed class AssetClassAllocation
    {
        /// <summary>
        /// The class's calculated amount; as a plain decimal it reads zero when the response leaves
        /// it out, so a zero here cannot be told apart from a missing value.
        /// </summary>
        public decimal CalculatedAssets { get; set; }
        /// <summary>
        /// The share shown for the class; nothing here derives it from CalculatedAssets or bounds
        /// its range, so the two are set independently and can disagree.
        /// </summary>
        public decimal CalculatedDisplayRate { get; set; }
    }

    /// <summary>The calculator's mix: each asset class's allocation, and the equity and income ones.</summary>
    public sealed partial class AssetAllocationCollection
    {
        /// <summary>
        /// Each class allocation below is its own reference; a class the response omits stays null
        /// rather than holding a zero allocation.
        /// </summary>
        public AssetClassAllocation FullIRealEstateAllocation { get; set; }
        public AssetClassAllocation FullIInternationalBondAllocation { get; set; }
        public AssetClassAllocation FullIHealthcareAllocation { get; set; }
        public AssetClassAllocation FullISmallCapValueAllocation { get; set; }
        public AssetClassAllocation FullIInternationalSmallCapAllocation { get; set; }
        public AssetClassAllocation FullIMidCapValueAllocation { get; set; }
        public AssetClassAllocation FullIMidCapAllocation { get; set; }
        public AssetClassAllocation FullISmallCapGrowthAllocation { get; set; }
        public AssetClassAllocation FullISmallCapAllocation { get; set; }
        public AssetClassAllocation FullIMidCapGrowthAllocation { get; set; }
        public AssetClassAllocation FullIValueAllocation { get; set; }
        public AssetClassAllocation FullILargeCapAllocation { get; set; }
        public AssetClassAllocation FullIEmergingMarketAllocation { get; set; }
        public AssetClassAllocation FullIInternationalValueAllocation { get; set; }
        public AssetClassAllocation FullIInternationalGrowthAllocation { get; set; }
        public AssetClassAllocation FullILargeCapValueAllocation { get; set; }
        public AssetClassAllocation FullILargeCapGrowthAllocation { get; set; }
        public AssetClassAllocation FullIGrowthAllocation { get; set; }
        public AssetClassAllocation FullIShortTermBond { get; set; }
        /// <summary>
        /// FullIEquity and FullIIncome are stored beside the class entries; nothing here sums the
        /// classes into them, so a change to one class does not move these totals.
        /// </summary>
        public AssetClassAllocation FullIEquity { get; set; }
        public AssetClassAllocation FullIIncome { get; set; }
    }

    /// <summary>A milestone's mix by asset class.</summary>
    public sealed partial class MilestoneAllocation
    {
        /// <summary>
        /// IEquity and IFixedIncome are stored beside the class entries rather than computed from
        /// them, so they hold whatever the response gave.
        /// </summary>
        public AssetClassAllocation IEquity { get; set; }
        public AssetClassAllocation IFixedIncome { get; set; }
        public AssetClassAllocation ILargeCapValueAssets { get; set; }
        public AssetClassAllocation ILargeCapGrowthAssets { get; set; }
        public AssetClassAllocation IMidCapGrowthAssets { get; set; }
        public AssetClassAllocation IMidCapValueAssets { get; set; }
        public AssetClassAllocation ISmallCapGrowthAssets { get; set; }
        public AssetClassAllocation ISmallCapValueAssets { get; set; }
        public AssetClassAllocation IRealEstateAssets { get; set; }
        public AssetClassAllocation ICashAssets { get; set; }
        public AssetClassAllocation IEmergingMarketAssets { get; set; }
        public AssetClassAllocation IHealthcareAssets { get; set; }
        public AssetClassAllocation IInternationalGrowthAssets { get; set; }
        public AssetClassAllocation IInternationalValueAssets { get; set; }
        public AssetClassAllocation ILargeCapAssets { get; set; }
        public AssetClassAllocation IMidCapAssets { get; set; }
        public AssetClassAllocation IGrowthAssets { get; set; }
        public AssetClassAllocation IInternationalBondAssets { get; set; }
        public AssetClassAllocation IInternationalSmallCapAssets { get; set; }
        public AssetClassAllocation IShortTermBondsAssets { get; set; }
        public AssetClassAllocation ISmallCapAssets { get; set; }
        public AssetClassAllocation IValueAssets { get; set; }
    }

    /// <summary>The milestone's positions as a mix by asset class.</summary>
    public sealed partial class MilestonePositionsResponse
    {
        /// <summary>
        /// The milestone's mix by class, null when absent; MPAccount.FromPositions builds holdings
        /// from the positions and target classes and does not read this allocation.
        /// </summary>
        public MilestoneAllocation MilestoneAllocation { get; set; }
        /// <summary>The milestone's positions: its asset classes.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.List<MilestoneAssetClassPosition> Positions => AssetClasses;
        /// <summary>The model portfolio the milestone follows, and the date its projection reaches the target.</summary>
        public string ModelName { get; set; }
        /// <summary>
        /// Null when the response carries no projected date, so any reader must handle the missing
        /// value before formatting or comparing it.
        /// </summary>
        public System.DateTime? Milestone_Proj_Date { get; set; }
    }
}
