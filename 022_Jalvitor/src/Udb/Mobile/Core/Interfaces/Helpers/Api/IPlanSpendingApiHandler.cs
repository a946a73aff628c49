using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Spending view; it adds category, account and time-period filters on top of the plan calls.
    /// </summary>
    public interface IPlanSpendingApiHandler : IPlanApiHandler
    {
        /// <summary>
        /// The planning tile's spending of the period picked (its key): the total first.
        /// </summary>
        Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanSpendingResponseDataModel> GetSpendingAsync(string periodKey, CancellationToken cancellationToken = default);

        Task<SpendingAccountsResponse> GetAllSpendingAccounts(CancellationToken cancellationToken = default);

        /// <summary>
        /// The spending of the last 60 days (its transactions and its categories), and this month's spending overview.
        /// </summary>
        Task<PfmSpendingTransactionsResponse> GetSpendingLast60DaysAsync(CancellationToken cancellationToken = default);
        Task<PlanSpendingResponse> LoadPlanSpendingAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Every filter defaults to null, so a bare call passes no category, account or period
        /// selection.
        /// </summary>
        System.Func<Task<PlanSpendingResponse>> GetPlanSpendingDataAsync(List<FilterCategory> selectedCategories = null, List<long> selectedAccounts = null, FilterTimePeriod selectedTimePeriod = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Pass the same filters used for GetPlanSpendingDataAsync together with its response, or
        /// the transactions may not match the shown totals.
        /// </summary>
        Task<(PfmSpendingTransactionsResponse, List<string>)> GetTransactionsAsync(PlanSpendingResponse planSpendingResponse, PfmCategoriesResponse categoriesResponse, List<FilterCategory> selectedCategories = null, List<long> selectedAccounts = null, FilterTimePeriod selectedTimePeriod = null, CancellationToken cancellationToken = default);
    }
}
