using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>A milestone a goal offers: the goal value choosing it and the ownerships it may be held in.</summary>
    public sealed partial class AvailableMilestones
    {
        public GoalValue GoalValue { get; set; }
        public IEnumerable<MilestoneAccountOwnership> AccountOwnerships { get; set; }
    }

    /// <summary>An ownership of a milestone's account, with the account types it offers.</summary>
    public sealed class MilestoneAccountOwnership
    {
        public IEnumerable<MilestoneAccountType> AccountTypes { get; set; }
    }

    /// <summary>An account type by its statement code and name.</summary>
    public sealed class MilestoneAccountType
    {
        public string StatementCode { get; set; }
        public string Name { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// A milestone's figures as the milestones' view content gives them, one row each
    /// "(id,buffer,rate,months,freq,lumpsum,term)": its id, buffer, rate, target amount, monthly
    /// investment, lump sum and term in years; its buffer as shown and its investment amount.
    /// </summary>
    public sealed partial class AvailableMilestones
    {
        public string Id { get; set; }
        public float Buffer { get; set; }
        public float Rate { get; set; }
        public float PreferedInvestmentMonths { get; set; }
        public float FeqInvestment { get; set; }
        public float LumpsumAmount { get; set; }
        public float Term { get; set; }
        public string AmountBuffer { get; set; }
        public float InvestmentAmount { get; set; }
    }

    /// <summary>The goal categories the milestones stand for.</summary>
    public enum GoalSubCategory
    {
        BUILD_RETIREMENT,
        DREAM_WEDDING,
        DREAM_VACATION,
        CHILDS_COLLEGE_NEED,
        BUILD_WEALTH,
        SELF_INSURANCE
    }
}
