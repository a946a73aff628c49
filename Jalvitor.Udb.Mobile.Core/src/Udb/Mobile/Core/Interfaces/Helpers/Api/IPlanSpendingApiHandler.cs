using System.Collections.Generic;
using System.Linq;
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
        /// <summary>The plan's net worth, through the home handler's net-worth fetch.</summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.DTOs.Response.ResponseResult<PlanNetWorthResponse>> GetNetWorthAsync()
            => new Jalvitor.Udb.Mobile.Core.Models.DTOs.Response.ResponseResult<PlanNetWorthResponse> { Data = await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IHomeApiHandler>().GetPlanNetWorthDataAsync()() };

        /// <summary>
        /// The planning tile's spending of the period picked (its key): the total first.
        /// </summary>
        Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanSpendingResponseDataModel> GetSpendingAsync(string periodKey, CancellationToken cancellationToken = default);

        Task<SpendingAccountsResponse> GetAllSpendingAccounts(CancellationToken cancellationToken = default);
        /// <summary>The spending accounts (all of them: the answer names no aggregated ids).</summary>
        Task<SpendingAccountsResponse> GetSpendingAccountsAsync(long[] aggregatedAccountsIds) => GetAllSpendingAccounts();

        /// <summary>
        /// The spending of the last 60 days (its transactions and its categories), and this month's spending overview.
        /// </summary>
        Task<PfmSpendingTransactionsResponse> GetSpendingLast60DaysAsync(CancellationToken cancellationToken = default);
        /// <summary>The spending from the day given to today (the period the spending page's time filter chose).</summary>
        Task<PfmSpendingTransactionsResponse> GetSpendingSinceAsync(System.DateTime start, CancellationToken cancellationToken = default);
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

        /// <summary>
        /// The spending page's transactions: those of its period, of the categories and accounts its filter chose
        /// (FilterManager; every one while none is chosen), as its chart, categories and list show them.
        /// </summary>
        async Task<PfmSpendingTransactionsResponse> GetFilteredSpendingAsync()
        {
            var filter = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.FilterManager;
            return (await GetTransactionsAsync(null, null, filter.filterCategories, filter.filterAccounts.Select(x => (long)x.Id).ToList(), SpendingHelper.SelectedTimePeriod)).Item1;
        }

        /// <summary>
        /// This month's spending as the spending tile shows it: the overview's categories (each its amount,
        /// name and colour, in the overview's order), this month and its total so far; OK once the overview
        /// is read, else the failure's status and no model.
        /// </summary>
        async Task<PlanSpendingApiResponse> GetPlanSpendingAsync(List<FilterCategory> selectedCategories, bool forceRefresh)
        {
            try
            {
                var response = await LoadPlanSpendingAsync();
                if (response == null)
                    return new PlanSpendingApiResponse { StatusCode = System.Net.HttpStatusCode.NoContent };
                response.Categories = response.SpentByCategories?.Select((category, index) => new ExpenseCategory
                {
                    Amount = decimal.TryParse(category.Amount, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out var amount) ? amount : 0,
                    Category = category.PfmCategory,
                    CategoryId = index,
                    Hexcolour = category.PfmCategoryColor
                }).ToList() ?? new List<ExpenseCategory>();
                response.Request = new PlanSpendingRequestSummary { Month = 0, Year = System.DateTime.Now.Year };
                response.TotalAmount = response.TotalMonthToDate ?? 0;
                return new PlanSpendingApiResponse { StatusCode = System.Net.HttpStatusCode.OK, Model = response };
            }
            catch (System.Exception)
            {
                return new PlanSpendingApiResponse { StatusCode = System.Net.HttpStatusCode.InternalServerError };
            }
        }
    }
}
