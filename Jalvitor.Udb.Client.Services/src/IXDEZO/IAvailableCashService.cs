using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Available cash read for one account number.
    /// </summary>
    public interface IAvailableCashService
    {
        /// <summary>
        /// Retrieves the available balance of an account
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>Details of the available cash</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AvailableCashModel> GetAvailableCash(string accountNumber, CancellationToken cancellationToken);
    }
}
