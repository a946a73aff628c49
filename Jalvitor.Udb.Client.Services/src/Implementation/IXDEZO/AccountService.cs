/*
 * Serves account data through the base class's GET and POST helpers, with every route under
 * "api/". Most methods use string.Replace to put the account number or limit into a route
 * constant, then deserialize the reply into the requested model. The interface methods further
 * down forward to these without awaiting. PatchAccount is the one write: it compares the nickname
 * with the old account's and posts only when they differ or no old account is given.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Constants;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    public sealed class AccountService : UdbServiceBase, IAccountService
    {
        public AccountService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Joined to each route constant by plain concatenation, so changing it moves every request
        /// this class makes.
        /// </summary>
        private const string BaseOlbApi = "api/";

        /// <summary>The registered service, for the screens that call it without the container.</summary>
        public static IAccountService Instance => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IAccountService>();

        /// <summary>
        /// Sends the account's changes against the old account: its nickname, through the nickname
        /// route, when it differs; answers the account as the back end now holds it.
        /// </summary>
        public async Task<Account> PatchAccount(Account account, Account oldAccount, CancellationToken cancellationToken = default)
        {
            // Returns the passed account unchanged, without any request, when an old account
            // exists and the nicknames are equal under ==. A null old account always leads to the
            // post. The account itself is dereferenced here, so it must not be null.
            if (oldAccount != null && account.AccountNickname == oldAccount.AccountNickname)
                return account;

            // Only the number and the nickname are sent, so no other field of account is
            // transmitted. The reply is deserialized into a new Account, not written into the one
            // passed in. Example: old nickname "Savings", new nickname "Trip fund" posts that
            // account's number with "Trip fund" to "api/" plus the nickname route.
            return await PostAsync<Account>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.EditAccountNickname,
                new IXDEZOAccountData { AccountNumber = account.AccountNumber, AccountNickname = account.AccountNickname }, cancellationToken);
        }

        public async Task<Account> GetAccountByAccountNumberAsync(string accountNumber, CancellationToken cancellationToken = default)
        {
            // Uses the same route as the detail-response lookup below; the reply is deserialized
            // as Account here and as AccountDetailResponse there.
            return await GetAsync<Account>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetAccountDetails
                                                                    .Replace("{accountNumber}", accountNumber), cancellationToken);
        }

        public async Task<AccountDetailResponse> GetAccountDetailResponseByAccountNumberAsync(string accountNumber, CancellationToken cancellationToken = default)
        {
            return await GetAsync<AccountDetailResponse>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetAccountDetails
                                                                        .Replace("{accountNumber}", accountNumber), cancellationToken);
        }        

        public async Task<IEnumerable<Account>> GetAccountListAsync(CancellationToken cancellationToken = default)
        {
            // No account number goes into this route; the reply is deserialized as a sequence of
            // Account.
            return await GetAsync<IEnumerable<Account>>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetAccountListByUser,
                                                                    cancellationToken);
        }

        public async Task<AccountsResponse> GetAccountListDetailByUserAsync(CancellationToken cancellationToken = default)
        {
            return await GetAsync<AccountsResponse>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetAccountListDetailByUser,
                                                                    cancellationToken);
        }

        public async Task<IEnumerable<Udb.Models.IXDEZO.Models>> GetModelsByAccountNumber(string accountNumber, CancellationToken cancellationToken = default)
        {
            // Written as Udb.Models.IXDEZO.Models because a bare Models here would resolve,
            // through the enclosing Jalvitor.Udb namespace, to the namespace Jalvitor.Udb.Models
            // before the using directive's type is considered.
            return await GetAsync<IEnumerable<Udb.Models.IXDEZO.Models>>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetModelsByAccountNumber
                                                                                    .Replace("{accountNumber}", accountNumber), cancellationToken);
        }

        public async Task<IEnumerable<PortfolioAllocation>> GetPortfolioAllocation(string accountNumber, int? limit, CancellationToken cancellationToken = default)
        {
            // Example: account "A1" with limit 5 fills the two placeholders with "A1" and "5". A
            // null limit turns into an empty string through Nullable's ToString, which leaves that
            // spot in the route blank.
            var response = await GetAsync<IEnumerable<PortfolioAllocation>>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetPortfolioAllocation
                                                                                    .Replace("{accountNumber}", accountNumber)
                                                                                    .Replace("{limit}", limit.ToString()), cancellationToken);

            return response;
        }

        public async Task<List<TotalContributions>> GetTotalContributions(CancellationToken cancellationToken = default)
        {
            return await GetAsync<List<TotalContributions>>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetTotalContributions, cancellationToken);
        }

        public async Task<bool> HasCloneabooleAccountsAsync(CancellationToken cancellationToken = default)
        {
            // HasJalvitorCheckingAccount and HasOverdraftLineAccount both forward here, so they
            // send the same request and get the same answer.
            return await GetAsync<bool>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.HasCloneableAccounts, cancellationToken);
        }

        public async Task<InvestorCheckingAccountResponse> GetInvestorCheckingAccount(CancellationToken cancellationToken = default)
        {
            return await GetAsync<InvestorCheckingAccountResponse>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.GetInvestorCheckingAccount, cancellationToken);
        }

        public async Task<bool> UseTdameritrade(CancellationToken cancellationToken = default)
        {
            return await GetAsync<bool>(BaseOlbApi + UdbRestApiConstants.UdbRestApi.AccountAuthorizationSystem.UseTdAmeritrade, cancellationToken);
        }
    

        /// <summary>
        /// From here on, the interface methods return the tasks of the async methods above without
        /// awaiting them, and their CancellationToken parameters have no default.
        /// </summary>
        public Task<Account> GetAccount(string accountNumber, CancellationToken cancellationToken)
        {
            return GetAccountByAccountNumberAsync(accountNumber, cancellationToken);
        }

        public Task<AccountDetailResponse> GetAccountDetail(string accountNumber, CancellationToken cancellationToken)
        {
            return GetAccountDetailResponseByAccountNumberAsync(accountNumber, cancellationToken);
        }

        public Task<IEnumerable<Account>> GetAccounts(CancellationToken cancellationToken)
        {
            return GetAccountListAsync(cancellationToken);
        }

        public Task<AccountsResponse> GetAllowedAccounts(CancellationToken cancellationToken)
        {
            return GetAccountListDetailByUserAsync(cancellationToken);
        }

        public Task<IEnumerable<Udb.Models.IXDEZO.Models>> GetModelsSummary(string accountNumber, CancellationToken cancellationToken)
        {
            return GetModelsByAccountNumber(accountNumber, cancellationToken);
        }

        public Task<IEnumerable<PortfolioAllocation>> GetPortfolioAllocations(string accountNumber, CancellationToken cancellationToken, int? limit)
        {
            // The parameter order differs from the target: the token comes before limit here and
            // after it in GetPortfolioAllocation, so the call reorders them.
            return GetPortfolioAllocation(accountNumber, limit, cancellationToken);
        }

        public Task<bool> HasJalvitorCheckingAccount(CancellationToken cancellationToken)
        {
            return HasCloneabooleAccountsAsync(cancellationToken);
        }

        public Task<InvestorCheckingAccountResponse> HasJalvitorInvestorCheckingAccount(CancellationToken cancellationToken)
        {
            // Returns the InvestorCheckingAccountResponse model, not a bool.
            return GetInvestorCheckingAccount(cancellationToken);
        }

        public Task<bool> HasOverdraftLineAccount(CancellationToken cancellationToken)
        {
            return HasCloneabooleAccountsAsync(cancellationToken);
        }

        /// <summary>
        /// The body is read directly as a bool (route named by the call, as no route constant holds it).
        /// </summary>
        public Task<bool> CheckAccessibility(CancellationToken cancellationToken)
        {
            // nameof yields "CheckAccessibility", so the path is "api/CheckAccessibility";
            // renaming the method changes the route the request goes to.
            return GetAsync<bool>(BaseOlbApi + nameof(CheckAccessibility), cancellationToken);
        }
    }
}
