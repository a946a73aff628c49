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
        public IEnumerable<AvailableMilestones> AvailableMilestones { get; set; }
        public IEnumerable<GoalValue> GoalValues { get; set; }
    }

    /// <summary>A value a goal's answer may take, and the goal number of the answer it leads to.</summary>
    public sealed class GoalValue
    {
        public string Id { get; set; }
        public int RelatedGoalNumber { get; set; }
    }
}
