using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
	/// <summary>
	/// The Api Handler for the NetWorth.
	/// </summary>
	public interface INetworthApiHandler : IPlanApiHandler, IHomeApiHandler, IAccountApiHandler
	{
		/// <summary>
		/// Every filter is optional. Null account lists pass no filter, and the interval defaults
		/// to Weekly. The Func defers the request until it is invoked.
		/// </summary>
		Func<Task<PfmNetworthResponse>> GetPlanNetWorthChartDataAsync(
                    List<long> filteredAccountIds = null,
                    List<string> filteredAccountNumbers = null,
                    NetworthInterval networthInterval = NetworthInterval.Weekly,
                    CancellationToken cancellationToken = default);
    }
}
