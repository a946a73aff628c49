/*
 * Reads and edits one account's details through the base class's HTTP helpers, with every route
 * under "api/". Two overloads share the name GetAccountMaskDetailsAsync, and the argument type
 * chooses between them. An IXDEZOAccountData is POSTed to the masking route and the reply comes
 * back as raw text. A string account number is put into the account-details route, and the GET
 * reply is deserialized into AccountDetails.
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
    public sealed class AccountDetailsService : UdbServiceBase, IAccountDetailsService
    {
        public AccountDetailsService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseOlbApi = "api/";

        public async Task<string> GetAccountMaskDetailsAsync(IXDEZOAccountData ixdezoAccountData, CancellationToken cancellationToken = default)
        {
            var response = await PostAsync(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetMaskingAccountDetails,
                ixdezoAccountData, null,
                cancellationToken);

            // No status check happens in this method; the body text is returned as it is read.
            return await response.Content.ReadAsStringAsync();
        }
        public async Task<AccountDetails> GetAccountMaskDetailsAsync(string accountNumber, CancellationToken cancellationToken = default)
        {
            // Uses the same account-details route as AccountService's account lookups; only the
            // type the reply is deserialized into differs.
            return await GetAsync<AccountDetails>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetAccountDetails
                                                                    .Replace("{accountNumber}", accountNumber), cancellationToken);
        }
    

        /// <summary>
        /// Renames the account: the account data (with its new nickname) is the POST body, and the
        /// response body is returned as raw text.
        /// </summary>
        public async Task<string> EditAccountNickname(IXDEZOAccountData ixdezoAccountData, CancellationToken cancellationToken)
        {
            var response = await PostAsync(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.EditAccountNickname,
                ixdezoAccountData, null,
                cancellationToken);

            return await response.Content.ReadAsStringAsync();
        }

        public Task<AccountDetails> GetAccountDetails(string accountNumber, CancellationToken cancellationToken)
        {
            // The string argument binds to the GET overload, not to the POST overload that takes
            // IXDEZOAccountData.
            return GetAccountMaskDetailsAsync(accountNumber, cancellationToken);
        }
    }
}
