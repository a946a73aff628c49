using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// A goal as the goal projection screen hands it on: its account, product, the account its deposits come
    /// from, its target's name, its balance, its automatic deposit and what it is eligible for.
    /// </summary>
    public sealed partial class MPAccountOverviewModel
    {
        public string AccountNumber { get; set; }
        public string ProductCodeType { get; set; }
        public string ProductCodeDescription { get; set; }
        public string RecipientAccountNumber { get; set; }
        public string RecipientRoutingNumber { get; set; }
        public string RecipientProduct { get; set; }
        public string TargetName { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Plan.AccountInfo AccountInfo { get; set; }
        public MilestoneRecommendedAutoDeposit AutoDep { get; set; }
        public GoalEligibilities Eligibilities { get; set; }
    }

    /// <summary>What a goal is eligible for: an automatic deposit.</summary>
    public sealed class GoalEligibilities
    {
        public GoalEligibility AutoDep { get; set; }
    }

    /// <summary>An eligibility: "true" or "false" as the back end gives it.</summary>
    public sealed class GoalEligibility
    {
        public string IsEligible { get; set; }
    }
}
