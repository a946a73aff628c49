using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IBalanceServiceApiHandler
    {
        /// <summary>An RIA account's balances: its total value and its value over each time range.</summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.IXDEZO.Balances> GetBalancesAsync(string accountNumber, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), int? modelId = null);
    }
}
