using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Account authorization lookup keyed by account number string rather than numeric id.
    /// </summary>
    public interface IAccountAuthorizationsService
    {
        /// <summary>
        /// Retrieves the authorizations of a given account
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>AccountAuthorizations</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccountAuthorizations> GetAccountAuthorizations(string accountNumber, CancellationToken cancellationToken);
    }
}
