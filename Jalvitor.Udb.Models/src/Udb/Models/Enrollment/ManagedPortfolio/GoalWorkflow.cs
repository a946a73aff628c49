using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// A goal offered for a birth date and income: its id, the milestones it offers and the values
    /// its answers may take.
    /// </summary>
    public sealed class GoalWorkflow
    {
        public int Id { get; set; }
        /// <summary>The workflow's kind (GoalWorkflowType) or the milestone it stands for.</summary>
        public string Type { get; set; }
        public IEnumerable<AvailableMilestones> AvailableMilestones { get; set; }
        public IEnumerable<GoalValue> GoalValues { get; set; }
    }

    /// <summary>A value a goal's answer may take, and the goal number of the answer it leads to.</summary>
    public sealed class GoalValue
    {
        public string Id { get; set; }
        public int RelatedGoalNumber { get; set; }
    }

    /// <summary>The kinds of goal workflow.</summary>
    public static class GoalWorkflowType
    {
        public const string BUILD_WEALTH = nameof(BUILD_WEALTH);
        public const string WEALTH_AND_RETIREMENT = nameof(WEALTH_AND_RETIREMENT);
        public const string EDUCATION = nameof(EDUCATION);
    }
}
