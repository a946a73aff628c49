using Jalvitor.Elrilia.Models.AccountAggregation;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// A plan account as the account tiles read it (IPlanAccountTileHelper.GetPlanAccountFromAccountList): the
    /// aggregation request that added it, the institution it was added from, and its status.
    /// </summary>
    public sealed class PlanAccountModel
    {
        public string RequestId { get; set; }
        public PlanAddAccountParams AddAccountParams { get; set; } = new PlanAddAccountParams();
        public AccountStatus AccountStatus { get; set; }
    }

    /// <summary>The parameters an account was added with: its institution's number.</summary>
    public sealed class PlanAddAccountParams
    {
        public string institutionNumber { get; set; }
    }
}

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    /// <summary>An aggregated account's status on a plan tile: none yet, active, or an update pending.</summary>
    public enum AccountStatus
    {
        None,
        Active,
        UpdateInProgress
    }
}

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    /// <summary>The aggregation kinds of a plan account: money providers (loans and credit cards) and money managers.</summary>
    public enum AggregatedAccountsType
    {
        MoneyProviders,
        MoneyManagers
    }
}
