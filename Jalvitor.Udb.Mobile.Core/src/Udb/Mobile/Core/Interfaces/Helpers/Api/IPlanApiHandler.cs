using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Budget views built on home and account calls; an implementer must also provide every member
    /// of both base interfaces.
    /// </summary>
    public interface IPlanApiHandler : IHomeApiHandler, IAccountApiHandler
    {
        /// <summary>
        /// A null request is the default, so callers may omit it.
        /// </summary>
        Task<PlanAccountsResponse> GetAllAccounts(AllAccountRequest allAccountRequest = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// The planning tile's net worth for the period picked (its key), with the accounts it covers.
        /// </summary>
        Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel> GetPlanningAllDataAsync(string periodKey, CancellationToken cancellationToken = default);

        /// <summary>
        /// The transactions of the net worth's accounts over the interval that ends on the date given
        /// (today when none is).
        /// </summary>
        Task<NetWorthTransactionsResult> GetNetWorthTransactionsAsync(System.DateTime? dateTimeTo = null, NetworthInterval networthInterval = NetworthInterval.Daily, CancellationToken cancellationToken = default);

        Task<PfmCategoriesResponse> GetCategoriesAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a delegate for the current month by default, while GetTransactions below
        /// defaults to the last six months. Callers mixing the two should pass the interval
        /// explicitly.
        /// </summary>
        System.Func<Task<PlanNetWorthResponse>> GetTransactionsAsync(NetworthInterval networthInterval = NetworthInterval.CURRENT_MONTH, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes a net-worth response from an earlier call, so that call must complete first. The
        /// string list is returned next to the transactions.
        /// </summary>
        Task<(PfmTransactionsResponse, List<string>)> GetTransactions(PlanNetWorthResponse planNetWorthResponse, NetworthInterval networthInterval = NetworthInterval.LAST_SIX_MONTHS, CancellationToken cancellationToken = default);
    }
}
