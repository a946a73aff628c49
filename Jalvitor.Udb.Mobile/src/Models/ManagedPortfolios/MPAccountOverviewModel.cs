using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// Display data for one goal row in the portfolio overview. It stores the milestone with text
    /// that has already been formatted.
    /// </summary>
    public sealed partial class MPAccountOverviewModel
    {
        #region Private Vars
        private Milestone milestone;
        /// <summary>
        /// Records which way the value moved. It pairs with the day-change values below.
        /// </summary>
        private ValueMovementType typeMovement;
        private string goalName;
        private string targetGoalAndDate;
        private string percentageText;
        /// <summary>
        /// The ADA description is the accessibility text for the row, and AutomationID is its
        /// UI-test identifier.
        /// </summary>
        private string aDADescription;
        private string automationID;
        private decimal dayChangePercentage;
        private decimal dayChangeAmount;
        /// <summary>
        /// Controls the separator line shown under the row.
        /// </summary>
        private bool isGrayLineVisible;
        #endregion

        #region Public Properties
        public Milestone Milestone { get => milestone; set => milestone = value; }
        /// <summary>The goal's milestone as the goal's details give it: its name, risk profile, start, end target, accounts and id, and the returns its profile expects.</summary>
        public string MilestoneName { get; set; }
        public string InvestmentProfileId { get; set; }
        public System.DateTime? CreatedDatetime { get; set; }
        public decimal? EndTarget { get; set; }
        public System.Collections.Generic.List<MilestoneDetailAccount> MilestoneDetailAccounts { get; set; }
        public long MilestoneId { get; set; }
        public string ExpectedReturns { get; set; }
        /// <summary>The account's id in the bank's core (the transfer flow starts from it).</summary>
        public long ActRotId { get; set; }
        public ValueMovementType TypeMovement { set => typeMovement = value; }
        public string GoalName { get => goalName; set => goalName = value; }
        public string TargetGoalAndDate { set => targetGoalAndDate = value; }
        public string PercentageText { get => percentageText; set => percentageText = value; }
        public string ADADescription { get => aDADescription; set => aDADescription = value; }
        public string AutomationID { get => automationID; set => automationID = value; }
        public decimal DayChangePercentage { set => dayChangePercentage = value; }
        public decimal DayChangeAmount { set => dayChangeAmount = value; }
        public bool IsGrayLineVisible { set => isGrayLineVisible = value; }

        /// <summary>The query key the goal goes back to the edit page under, as JSON.</summary>
        public const string GOAL_JSON_KEY = "GoalJson";

        /// <summary>The goal's settings, read from its milestone: its id, name and end date.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public MPGoalSettings GoalSettings => new MPGoalSettings(milestone);

        /// <summary>The goal's target: its milestone, or none when it has none.</summary>
        public Milestone GetTarget() => milestone;
        #endregion
    }
}
