namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The goal the enrollment keeps while it is set up: its amount, its time horizon in months
    /// (and in whole years, once converted) and the product type it is for.
    /// </summary>
    public sealed partial class InvestmentGoalResponseDataModel
    {
        public decimal GoalAmount { get; set; }
        public int TimeHorizon { get; set; }
        public int TimeHorizonYears { get; set; }
        public string ProductTypeCode { get; set; }

        /// <summary>A goal category's milestones (chosen and offered, by id), its category and texts, and whether its milestone is the default.</summary>
        public System.Collections.Generic.Dictionary<string, Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AvailableMilestones> SelectedMilestones { get; set; } = new System.Collections.Generic.Dictionary<string, Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AvailableMilestones>();
        public System.Collections.Generic.Dictionary<string, Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AvailableMilestones> AvailableMilestones { get; set; } = new System.Collections.Generic.Dictionary<string, Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AvailableMilestones>();
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalSubCategory GoalsubType { get; set; }
        public string GoalTypeText { get; set; }
        public string GoalSubTypeText { get; set; }
        public bool IsDefaultMilestone { get; set; }

        /// <summary>The goal's answers, each by its key, value and number.</summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalsKeyValue> GoalsKeyValue { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalsKeyValue>();

        /// <summary>The time horizon in years: its months, a part of a year counting as one.</summary>
        public void ConvertMonthsToYears() => TimeHorizonYears = (TimeHorizon + 11) / 12;
    }
}
