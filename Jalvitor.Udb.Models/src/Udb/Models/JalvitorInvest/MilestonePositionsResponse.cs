namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The positions of a milestone, or the buy recommended for it (no member is read by the client yet).
    /// </summary>
    public sealed partial class MilestonePositionsResponse
    {
        /// <summary>The milestone's target shares of stocks, bonds and cash, by asset class.</summary>
        public MilestoneStocksBondsCash StocksBondsCash { get; set; }

        /// <summary>The milestone's holdings, by the asset class they count to.</summary>
        public System.Collections.Generic.List<MilestoneAssetClassPosition> AssetClasses { get; set; }

        public MilestonePositionsResponse() { }

        /// <summary>The milestone with its holdings, grouped by asset class.</summary>
        public MilestonePositionsResponse(Milestone milestone, System.Collections.Generic.List<MPAccount> accounts)
        {
            Milestone = milestone;
            Accounts = accounts;
        }

        [Newtonsoft.Json.JsonIgnore]
        public Milestone Milestone { get; }

        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.List<MPAccount> Accounts { get; }

        /// <summary>The milestone's holdings of one asset class, each with its share and target.</summary>
        public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.PortfolioAssets> GetAssetClassAccounts(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest.AssetClass assetClass)
            => MPAccount.GetAssetClassAccounts(Accounts ?? MPAccount.FromPositions(this), assetClass);
    }
}
