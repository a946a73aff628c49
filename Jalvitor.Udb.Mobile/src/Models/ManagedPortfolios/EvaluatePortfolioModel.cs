namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// What a managed portfolio's edit screen is opened with (AppConstants.IsEditWorkFlow): whether
    /// an existing portfolio is edited, its allocation and its goal.
    /// </summary>
    public sealed class EvaluatePortfolioModel
    {
        public bool IsEditWorkFlow { get; set; }

        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpAssetsAllocation AssetAllocationCollection { get; set; }

        public MPAccountOverviewModel MPAccountOverviewModel { get; set; }
    }
}
