/*
 * Fetches the people linked to one account. The account number replaces "{accountNumber}" in the
 * account-people route under "api/", and the base class's GET deserializes the reply into
 * AccountPeople. GetAccountPeople, the interface method, forwards to that async method.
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
    public sealed class AccountPeopleService : UdbServiceBase, IAccountPeopleService
    {
        public AccountPeopleService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseOlbApi = "api/";

        public async Task<AccountPeople> GetAccountPeopleResponseByAccountNumberAsync(string accountNumber, CancellationToken cancellationToken = default)
        {
            return await GetAsync<AccountPeople>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetAccountPeople
                                                                    .Replace("{accountNumber}", accountNumber), cancellationToken);
        }
    

        public Task<AccountPeople> GetAccountPeople(string accountNumber, CancellationToken cancellationToken)
        {
            // Returns the inner task directly instead of awaiting it, so its result and any
            // exception surface from that same task.
            return GetAccountPeopleResponseByAccountNumberAsync(accountNumber, cancellationToken);
        }
    }
}
