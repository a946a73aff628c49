namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The asset allocation of each risk score's managed portfolio model.
    /// </summary>
    public sealed partial class MpAssetsAllocation
    {
        public System.Collections.Generic.List<MpAssetAllocationItem> PortfolioAllocation { get; set; }

        /// <summary>
        /// The portfolio recommended for a risk score: its name and score, the amounts and fees of a
        /// single and a joint enrolment, and the stock and bond shares.
        /// </summary>
        public string PortfolioName { get; set; }
        public string PortfolioRiskScore { get; set; }
        public decimal EnrollmentAmount { get; set; }
        public decimal VestingJointAmount { get; set; }
        public decimal AnnualFee { get; set; }
        public decimal VestingJointAnnualFee { get; set; }
        public decimal? AssenmentAmt1 { get; set; }
        public decimal? AssenmentAmt2 { get; set; }
    }

    /// <summary>
    /// One asset type's share of the portfolio (the enrollment reads the stocks and bonds amounts).
    /// </summary>
    public sealed partial class MpAssetAllocationItem
    {
        public string AssetType { get; set; }
        public decimal? Amount { get; set; }
    }
}
