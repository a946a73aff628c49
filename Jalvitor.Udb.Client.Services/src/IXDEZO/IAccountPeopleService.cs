using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Lookup of people tied to an account, keyed by account number string.
    /// </summary>
    public interface IAccountPeopleService
    {
        /// <summary>
        /// Retrieves the people of a given account
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>AccountPeople</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccountPeople> GetAccountPeople(string accountNumber, CancellationToken cancellationToken);
     
    }
}
