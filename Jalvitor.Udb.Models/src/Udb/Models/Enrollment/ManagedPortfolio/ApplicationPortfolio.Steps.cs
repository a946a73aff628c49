using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The portfolio's questionnaire as the enrollment's next step hands it on: the goal amount,
    /// the questions and the one being answered, the answer given to it, and what the profiling of
    /// the answers decided (a client rejected, whether the risk tolerance questions follow).
    /// </summary>
    public sealed partial class ApplicationPortfolio
    {
        public decimal InvestmentGoal { get; set; }
        public List<Questionnaire> Questions { get; set; } = new List<Questionnaire>();
        public int CurrentQuestionId { get; set; }
        public ApplicationPortfolioAnswer Answer { get; set; }
        public List<ApplicationPortfolioAnswer> Answers { get; set; } = new List<ApplicationPortfolioAnswer>();
        public ClientProfilingResult ClientProfilingResult { get; set; }
        public bool? ClientRejected { get; set; }
        public string Message { get; set; }
        public bool? ShowRiskTolerance { get; set; }
    }

    /// <summary>The profiling of the client's answers: its MIPI score.</summary>
    public sealed class ClientProfilingResult
    {
        public int? MIPI { get; set; }
    }

    /// <summary>One question of the portfolio's questionnaire, with its answers.</summary>
    public sealed partial class Questionnaire
    {
        public int Id { get; set; }
        public List<ApplicationPortfolioAnswer> Answers { get; set; } = new List<ApplicationPortfolioAnswer>();
    }

    /// <summary>An answer as the questionnaire numbers it: its question, value, data category and goal.</summary>
    public partial class ApplicationPortfolioAnswer
    {
        public int Id { get; set; }
        public int QuestionId { get; set; }
        public string Value { get; set; }
        public int AnswerId { get; set; }
        public int DataCategoryId { get; set; }
        public string GoalCode { get; set; }
    }

    /// <summary>The goal of a product type (its code, as the goal overview keeps it).</summary>
    public sealed partial class ApplicationPortfolioGoal
    {
        public string ProductTypeCode { get; set; }

        public static implicit operator ApplicationPortfolioGoal(string productTypeCode)
            => new ApplicationPortfolioGoal { ProductTypeCode = productTypeCode };
    }
}

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>The goal workflow the application follows and the applicant's annual income.</summary>
    public sealed partial class ApplicationPortfolio
    {
        public int GoalWorkflowId { get; set; }
        public float AnnualIncome { get; set; }
    }

    /// <summary>An answer as a goal's: its goal number and value.</summary>
    public partial class ApplicationPortfolioAnswer
    {
        public int GoalNumber { get; set; }
        public object GoalValue { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>The portfolio's id, its product values by name, and the milestones offered and chosen.</summary>
    public sealed partial class ApplicationPortfolio
    {
        public System.Guid Id { get; set; }
        public Dictionary<string, string> Products { get; set; } = new Dictionary<string, string>();
        public List<AvailableMilestones> AvailableMilestonesData { get; set; }
        public List<AvailableMilestones> SelectedMilestonesData { get; set; }
    }
}
