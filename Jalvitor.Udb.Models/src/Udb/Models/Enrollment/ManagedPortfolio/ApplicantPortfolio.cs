using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// A managed portfolio's goal limit: the estimated annual return.
    /// </summary>
    public sealed class MpGoalLimit
    {
        public decimal? EstAnnualReturn { get; set; }
    }

    /// <summary>
    /// The applicant's portfolio answers: the portfolio's code and the goal's target.
    /// </summary>
    public sealed class ApplicantPortfolioAnswerResponse
    {
        public string PortfolioCode { get; set; }
        public string GoalTargetCode { get; set; }
    }

    /// <summary>
    /// One portfolio question an application answered, with its option answers.
    /// </summary>
    public sealed class PortfolioAnswer
    {
        public string QuestionType { get; set; }
        public string Value { get; set; }
        public List<PortfolioOptionAnswer> OptionQuestion { get; set; }
    }

    public sealed class PortfolioOptionAnswer
    {
        public bool? Value { get; set; }
    }

    /// <summary>
    /// The stock and bond shares of the portfolio recommended for an application.
    /// </summary>
    public sealed class RecommendedPortfolio
    {
        public decimal? StockAmount { get; set; }
        public decimal? BondsAmount { get; set; }
    }
}
