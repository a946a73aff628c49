namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>The profile's risk questions (as JSON), their display name, and its portfolio.</summary>
    public sealed partial class InvestmentProfileResponseDataModel
    {
        public string ManagedPortfolioRiskQuestion { get; set; }
        public string ManagedPortfolioRiskQuestionDisplayName { get; set; }
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio ApplicationPortfolio { get; set; }

        /// <summary>The experience and goals picked on the edit screen, kept with the profile.</summary>
        public InvestmentProfileChoices Catalog { get; set; } = new InvestmentProfileChoices();
    }

    /// <summary>The experience and goals an edit of the investment profile picked.</summary>
    public sealed class InvestmentProfileChoices
    {
        public string Experience { get; set; }
        public string Objectives { get; set; }
    }
}
