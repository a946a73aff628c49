using System;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>The goal's owner (the retirement goal's age counts from the birth date).</summary>
    public sealed class MilestoneOwner
    {
        public string BirthDate { get; set; }
    }

    /// <summary>The model values a goal's account forecasts on.</summary>
    public sealed class AccountFeatures
    {
        public int? Alpha { get; set; }
        public int? Beta { get; set; }
    }

    /// <summary>One month of a goal's forecast.</summary>
    public sealed class ForecastDataPoint
    {
        public DateTime Date { get; set; }
        public decimal Value { get; set; }
    }

    /// <summary>A retirement goal: the owner's retirement age and date and the income needed a year.</summary>
    public sealed class RetirementGoal : Milestone
    {
        public DateTime BirthDate { get; set; }
        public DateTime? ProjectedDateOfRetirement { get; set; }
        public int? RetirementAge { get; set; }
        public string IncomeNeeded { get; set; }
    }

    /// <summary>A goal of the customer's own, with a target amount and date.</summary>
    public sealed class CustomGoal : Milestone
    {
        public new decimal? TargetAmount { get; set; }
    }

    /// <summary>A custom goal's update: its name, target amount and target date.</summary>
    public sealed class CustomTimeGoal : Milestone
    {
    }

    /// <summary>An emergency fund: the months of spending it is to hold.</summary>
    public sealed class RainyDayFund : Milestone
    {
        public int? EmergencyFundMonths { get; set; }
    }
}
