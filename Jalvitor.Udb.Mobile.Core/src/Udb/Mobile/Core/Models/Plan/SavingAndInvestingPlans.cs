using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The saving and investing plans as the back end answers them: the plan's accounts and the settlements made on them.
    /// </summary>
    public sealed class SavingAndInvestingPlans
    {
        public List<SavingAndInvestingPlanAccountModel> SavingAndInvestingAccounts { get; set; } = new List<SavingAndInvestingPlanAccountModel>();

        public List<TransactionInformationModel> Settlements { get; set; } = new List<TransactionInformationModel>();
    }

    /// <summary>An account of the saving and investing plans.</summary>
    public sealed class SavingAndInvestingPlanAccountModel
    {
        public string AccountId { get; set; }

        public string Name { get; set; }

        public decimal Balance { get; set; }

        /// <summary>The accounts' ids as one request value, separated by commas.</summary>
        public static string GetAccountIds(IEnumerable<SavingAndInvestingPlanAccountModel> accounts)
            => string.Join(",", (accounts ?? Enumerable.Empty<SavingAndInvestingPlanAccountModel>()).Select(account => account.AccountId));
    }

    /// <summary>Maps the plans answered to the cached model the saving and investing tiles show.</summary>
    public static class SavingAndInvestingPlanModel
    {
        public static Task<PlanSavingAndInvestingResponseDataModel> MapAsync(SavingAndInvestingPlans plans)
            => Task.FromResult(new PlanSavingAndInvestingResponseDataModel
            {
                SavingAndInvestingPlans = plans ?? new SavingAndInvestingPlans(),
                Model = new PlanSavingAndInvestingResponse { savingAndInvestingPlans = plans }
            });
    }

    /// <summary>An aggregated account group of the saving and investing tabs (its tag is the tab's name).</summary>
    public sealed class SavingInvestAggregatedAccount
    {
        public string Tag { get; set; }

        public string Title { get; set; }
    }

    /// <summary>The accounts picked in the filter (their numbers).</summary>
    public sealed class AccountsListResult
    {
        public List<string> RawResult { get; set; } = new List<string>();
    }

    /// <summary>The time period picked for the transactions, and its kind of range.</summary>
    public sealed class SelectedTimePeriod
    {
        public TimePeriodDateRange DateRange { get; set; }

        public System.DateTime? StartDate { get; set; }

        public System.DateTime? EndDate { get; set; }
    }

    /// <summary>What the saving and investing screen hands its filter screen: the tab, the accounts and the period.</summary>
    public sealed class SavingAccountModel
    {
        public string TabOption { get; set; }

        public SavingAndInvestingModelType Type { get; set; }

        public List<SavingInvestAggregatedAccount> AggregatedAccounts { get; set; }

        public SavingInvestAggregatedAccount SelectedAggAccount { get; set; }

        public AccountsListResult AccountsListResult { get; set; }

        public SelectedTimePeriod SelectedTimePeriod { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Enums
{
    /// <summary>The kinds of range a picked time period covers.</summary>
    public enum TimePeriodDateRange
    {
        ThirtyDays,
        CustomDate
    }

    /// <summary>The screens the saving and investing filter serves.</summary>
    public enum SavingAndInvestingModelType
    {
        Savings,
        Investing
    }
}
