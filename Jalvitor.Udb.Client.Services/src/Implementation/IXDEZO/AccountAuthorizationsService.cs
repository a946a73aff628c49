/*
 * Fetches the authorizations on one account: the account number replaces "{accountNumber}" in the
 * authorizations-by-user route under "api/", and the base class's GET deserializes the reply into
 * AccountAuthorizations. The interface method at the bottom only forwards to that async method.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Constants;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    public sealed class AccountAuthorizationsService : UdbServiceBase, IAccountAuthorizationsService
    {
        public AccountAuthorizationsService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseOlbApi = "api/";

        public async Task<AccountAuthorizations> GetAccountListByUserAsync(string accountNumber, CancellationToken cancellationToken = default)
        {
            return await GetAsync<AccountAuthorizations>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetAccountAuthorizationsByUser
                                                                    .Replace("{accountNumber}", accountNumber), cancellationToken);
        }
    

        public Task<AccountAuthorizations> GetAccountAuthorizations(string accountNumber, CancellationToken cancellationToken)
        {
            // Returns the async method's task without awaiting it, so the caller gets that same
            // task, with its result, exception and cancellation.
            return GetAccountListByUserAsync(accountNumber, cancellationToken);
        }
    }
}
