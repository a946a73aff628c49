using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Combines the net-worth and plan handlers, so every member of both must be implemented. The
    /// two base interfaces may share member names.
    /// </summary>
    public interface IPlanSavingAndInvestingApiHandler : INetworthApiHandler, IPlanApiHandler
    {
        /// <summary>
        /// The back end's answer at the path (its query added), read with the session's client;
        /// the default when it is refused.
        /// </summary>
        async Task<T> Get<T>(string path, IDictionary<string, string> query, CancellationToken cancellationToken = default)
        {
            var uri = query == null || query.Count == 0 ? path : path + "?" + string.Join("&", System.Linq.Enumerable.Select(query, pair => System.Uri.EscapeDataString(pair.Key) + "=" + System.Uri.EscapeDataString(pair.Value ?? string.Empty)));
            using var response = await Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient.GetAsync(uri, cancellationToken);
            return response.IsSuccessStatusCode ? Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync()) : default;
        }

        Task<SavingInvestAccountResponse> GetSavingInvestAccounts(CancellationToken cancellationToken = default);

        /// <summary>The saving and investing plans of the accounts (their ids, separated by commas), read again from the back end when forced.</summary>
        Task<PlanSavingAndInvestingResponse> GetPlanSavingAndInvestingAsync(string accountIds, bool forceRefresh);

        /// <summary>
        /// Null account id and number lists are the defaults; the shown code does not say whether
        /// null means no filter. The default interval is six months, not the current month.
        /// </summary>
        System.Func<Task<PlanSavingAndInvestingResponse>> GetPlanSavingInvestNetWorthDataAsync(SavingInvestTabOption tabOption, List<long> filteredAccountIds = null, List<string> filteredAccountNumbers = null, NetworthInterval networthInterval = NetworthInterval.LAST_SIX_MONTHS, CancellationToken cancellationToken = default);

        /// <summary>
        /// Transactions for this view have their own delegate, separate from the net-worth data
        /// above.
        /// </summary>
        System.Func<Task<PlanSavingAndInvestingResponse>> GetPlanSavingInvestTransactionsDataAsync(NetworthInterval networthInterval = NetworthInterval.LAST_SIX_MONTHS, CancellationToken cancellationToken = default);

        /// <summary>
        /// The saving and investing chart's plans of the tab and period (the accounts filtered by their aggregated ids
        /// or numbers): as kept, read again from the back end, and read again and kept (a page of the answer named).
        /// </summary>
        Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanSavingAndInvestingResponseDataModel> FetchCachedData(List<long> aggregatedAccountsIds, SavingInvestTabOption tabOption, NetworthInterval networthInterval, List<string> filteredAccountNumbers);
        Task<PlanSavingAndInvestingResponse> FetchPlanSavingAndInvestingApi(List<long> aggregatedAccountsIds, SavingInvestTabOption tabOption, NetworthInterval networthInterval, List<string> filteredAccountNumbers);
        Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanSavingAndInvestingResponseDataModel> UpdateCache(List<long> aggregatedAccountsIds, SavingInvestTabOption tabOption, NetworthInterval networthInterval, int page, string apiName, int pageSize, List<string> filteredAccountNumbers);
    }
}
