using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>A milestone a goal offers: the goal value choosing it and the ownerships it may be held in.</summary>
    public sealed class AvailableMilestones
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
