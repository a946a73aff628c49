using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Account detail read and nickname edit. The edit returns a response message string rather
    /// than the updated details, so a refresh needs a separate GetAccountDetails call.
    /// </summary>
    public interface IAccountDetailsService
    {
        /// <summary>
        /// Retrieves the account details
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>AccountDetails</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccountDetails> GetAccountDetails(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Edit account name
        /// </summary>
        /// <param name="ixdezoAccountData">IXDEZO Account data</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The response message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> EditAccountNickname(IXDEZOAccountData ixdezoAccountData, CancellationToken cancellationToken);

    }
}
