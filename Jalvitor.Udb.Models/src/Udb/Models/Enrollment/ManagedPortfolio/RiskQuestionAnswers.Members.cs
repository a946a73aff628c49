using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>A risk question and its description, as the risk questions screen shows them.</summary>
    public sealed partial class RiskQuestionAnswers
    {
        public string question { get; set; }
        public string answer { get; set; }
    }

    /// <summary>The investing history's texts and branch the risk questions screen fills.</summary>
    public sealed partial class SaveInvestingHistory
    {
        public string RiskDisplayName { get; set; }
        public string TxtLbl { get; set; }
        public string BranchName { get; set; }
        public bool NeedsEducationOnly { get; set; }
    }

    /// <summary>An answer's response: its id and the key of the level chosen.</summary>
    public sealed partial class ApplicationPortfolioAnswerResponse
    {
        public Guid ApplicationPortfolioAnswerResponseGuid { get; set; }
        public string ResponseKey { get; set; }
    }

    /// <summary>An answer's id, its portfolio's id and its response.</summary>
    public partial class ApplicationPortfolioAnswer
    {
        public Guid ApplicationPortfolioAnswerGuid { get; set; }
        public Guid ApplicationPortfolioGuid { get; set; }
        public ApplicationPortfolioAnswerResponse ApplicationPortfolioAnswerResponse { get; set; }
    }

    /// <summary>The portfolio's id and the risk answers it keeps.</summary>
    public sealed partial class ApplicationPortfolio
    {
        public Guid ApplicationPortfolioGuid { get; set; }
        public List<ApplicationPortfolioAnswer> ApplicationPortfolioAnswer { get; set; } = new List<ApplicationPortfolioAnswer>();
    }
}
