namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>A goal's answer: its key, its value and its number.</summary>
    public sealed partial class GoalsKeyValue
    {
        public string GoalKey { get; set; }
        public string GoalValue { get; set; }
        public int GoalNumber { get; set; }
    }
}
