using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// A null modelId, the default, returns all positions rather than filtering to one model.
    /// </summary>
    public interface IBalancesService
    {
        /// <summary>
        /// Retrieves the blance
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="modelId">The model id whose balances are wanted. Sending null will return all the positions</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>Balances</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Balances> GetBalances(string accountNumber, CancellationToken cancellationToken, int? modelId = null);
    }
}
