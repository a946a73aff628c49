using Jalvitor.Udb.Models.IXDEZO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Holdings summary for one account number.
    /// </summary>
    public interface IHoldingService
    {
        /// <summary>
        /// Retrieves the holdings of a given account
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>IEnumerable<Holdings></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Holdings>> GetHoldingsSummary(string accountNumber, CancellationToken cancellationToken);
    }
}
