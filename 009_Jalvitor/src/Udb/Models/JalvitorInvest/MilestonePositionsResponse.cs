namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The positions of a milestone, or the buy recommended for it (no member is read by the client yet).
    /// </summary>
    public sealed class MilestonePositionsResponse
    {
        /// <summary>The milestone's target shares of stocks, bonds and cash, by asset class.</summary>
        public MilestoneStocksBondsCash StocksBondsCash { get; set; }

        /// <summary>The milestone's holdings, by the asset class they count to.</summary>
        public System.Collections.Generic.List<MilestoneAssetClassPosition> AssetClasses { get; set; }
    }
}
