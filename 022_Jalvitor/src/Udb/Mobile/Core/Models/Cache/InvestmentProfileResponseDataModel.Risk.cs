namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>The profile's risk questions (as JSON), their display name, and its portfolio.</summary>
    public sealed partial class InvestmentProfileResponseDataModel
    {
        public string ManagedPortfolioRiskQuestion { get; set; }
        public string ManagedPortfolioRiskQuestionDisplayName { get; set; }
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio ApplicationPortfolio { get; set; }
    }
}
