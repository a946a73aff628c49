namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The routes of the managed portfolio enrollment's goal steps, each named after its screen.
    /// </summary>
    public static class AppRoute
    {
        public const string ManageGoals = nameof(ManageGoals);
        public const string GoalAmount = nameof(GoalAmount);
        public const string RiskTolerance = nameof(RiskTolerance);
    }
}
