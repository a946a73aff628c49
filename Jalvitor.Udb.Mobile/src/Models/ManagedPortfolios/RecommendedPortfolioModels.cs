using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// A slice of the recommended portfolio's donut as its legend shows it: its image, label, category,
    /// share (as shown and as a number), colour, the funds under it, and how it is laid out.
    /// </summary>
    public sealed partial class DonutPortfolioAssest
    {
        public string ImageSource { get; set; }
        public string LabelText { get; set; }
        public string LabelCategory { get; set; }
        public string PercentageFormatted { get; set; }
        public string LabelPercentageFormatted { get; set; }
        public Brush DonutColor { get; set; }
        public bool IsDefaultView { get; set; } = true;
        public bool IsSmallView { get; set; }
        public List<DonutPortfolioAssest> List { get; set; }

        /// <summary>The share shown, as a number (0 when none or unreadable).</summary>
        public decimal PercentageParse
            => decimal.TryParse(PercentageFormatted?.TrimEnd('%'), NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : 0;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A slice of the recommended portfolio's chart: its category, asset class, amount (as currency and
    /// as the legend's short form), its share (a number and its text) and whether it is the one selected.
    /// </summary>
    public sealed partial class MpDataItem
    {
        public string Category { get; set; }
        public string AssetName { get; set; }
        public string AssetValueAmount { get; set; }
        public string AssetValueLegend { get; set; }
        public double AssetValuePercentage { get; set; }
        public string AssetValuePercentageLegend { get; set; }
        public bool IsSelected { get; set; }
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio
{
    /// <summary>An asset class of the recommended portfolio: its class shown and its share.</summary>
    public sealed partial class PortfolioAssets
    {
        public string AssetClass { get; set; }
        public decimal? Value { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>The recommended portfolio's goal: its product's name, amount, offset and products' value.</summary>
    public sealed partial class MPAccountOverviewModel
    {
        public string ProductLabel { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountOffset { get; set; }
        public decimal ProductValueTotal { get; set; }
    }

    /// <summary>What the edit portfolio screen is handed: the buy-more route it came by and whether it came from the build-wealth checking flow.</summary>
    public sealed class ManagedPortfolioParameters
    {
        public int BuyMoreCategoryIndex { get; set; }
        public MpBuyMoreRouteCategory BuyMoreRouteCategory { get; set; }
        public bool IsEditClosingCheckingRoute { get; set; }
    }

    public enum MpBuyMoreCategoryEnumeration
    {
        MpRouteInvesting
    }

    public enum MpBuyMoreRouteCategory
    {
        MpRouteInvesting
    }
}
