using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The goals of a managed portfolio application (api/managedportfolio/investmentgoals/{applicationId}):
    /// whether they are set, each goal's paths, and the large purchase question's options.
    /// </summary>
    public sealed class InvestmentGoals
    {
        public bool? _IsCompleted { get; set; }
        public List<InvestmentGoal> _InvestmentGoals { get; set; }
        public InvestmentGoalLargePurchase _LargePurchase { get; set; }
    }

    /// <summary>A goal of the application: the answers of the large purchase question it follows from.</summary>
    public sealed class InvestmentGoal
    {
        public List<string> _PathsFromLargePurchase { get; set; }
    }

    public sealed class InvestmentGoalLargePurchase
    {
        public InvestmentGoalCustomOptions _AvailableCustomOptions { get; set; }
    }

    public sealed class InvestmentGoalCustomOptions
    {
        public List<InvestmentGoalDropdownOption> _DropdownOptions { get; set; }
    }

    /// <summary>An option of the question: its name, description and whether it is the one chosen.</summary>
    public sealed class InvestmentGoalDropdownOption
    {
        public string _CustomName { get; set; }
        public string _CustomDescription { get; set; }
        public bool _IsSelected { get; set; }
    }

    /// <summary>The application whose goals are read.</summary>
    public sealed class InvestmentGoalsRequest
    {
        public Guid ApplicationId { get; set; }
    }
}
