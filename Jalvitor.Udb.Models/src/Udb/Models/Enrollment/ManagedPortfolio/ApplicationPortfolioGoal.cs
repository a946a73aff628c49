using System;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// A goal of a managed portfolio application: the date it is to be reached by.
    /// </summary>
    public sealed partial class ApplicationPortfolioGoal
    {
        public DateTime? GoalDate { get; set; }

        /// <summary>The age the customer means to retire at, and the yearly income wanted then.</summary>
        public string AgeRetirement { get; set; }
        public string AnnualIncome { get; set; }
    }
}
