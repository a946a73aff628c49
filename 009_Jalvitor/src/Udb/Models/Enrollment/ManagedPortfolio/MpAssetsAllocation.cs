namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The asset allocation of each risk score's managed portfolio model.
    /// </summary>
    public sealed class MpAssetsAllocation
    {
        public System.Collections.Generic.List<MpAssetAllocationItem> PortfolioAllocation { get; set; }
    }

    /// <summary>
    /// One asset type's share of the portfolio (the enrollment reads the stocks and bonds amounts).
    /// </summary>
    public sealed class MpAssetAllocationItem
    {
        public string AssetType { get; set; }
        public decimal? Amount { get; set; }
    }
}
