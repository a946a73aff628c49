using Jalvitor.Udb.Models.IXDEZO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// IXDEZO account reads. GetModelsSummary here takes no sort or limit, unlike the overload in
    /// IModelsService. For GetPortfolioAllocations, a null limit fetches all. The has-account
    /// checks return bool, except the investor-checking check, which returns a response object that
    /// callers must inspect. GetAllowedAccounts pairs the list with a total count, which can exceed
    /// the list length.
    /// </summary>
    public interface IAccountService
    {
        /// <summary>
        /// Sends the account's changes against the old account (its nickname) and answers the
        /// account as it now stands.
        /// </summary>
        Task<Account> PatchAccount(Account account, Account oldAccount, CancellationToken cancellationToken = default);

        /// <summary>
        /// Retrieves a model summary - the list of models that value the given account
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>IEnumerable<ModelResponse></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Udb.Models.IXDEZO.Models>> GetModelsSummary(string accountNumber,  CancellationToken cancellationToken);


        /// <summary>
        /// Retrieves a model allocations - the list of models that value the given account
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="limit">The limit of models to fetch, if undefined fetches all</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>IEnumerable<ModelResponse></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<PortfolioAllocation>> GetPortfolioAllocations(string accountNumber, CancellationToken cancellationToken, int? limit = null);


        /// <summary>
        /// Gets all the accounts for the Ixdezo API
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>List of accounts</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Account>> GetAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Gets allowed accounts + number of total allowed accounts.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The LIst of allowed account responses.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccountsResponse> GetAllowedAccounts(CancellationToken cancellationToken);


        /// <summary>
        /// Gets an account IxdezoAccount
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>IxdezoAccount</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Account> GetAccount(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Gets an account BasicAccountResponse
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>BasicAccountResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccountDetailResponse> GetAccountDetail(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if a user has an active checking account (CHK-S)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> HasJalvitorCheckingAccount(CancellationToken cancellationToken);


        /// <summary>
        /// Determines if a user has an overdraft line of credit
        /// </summary>
        /// <returns>True if the user has an overdraft line of credit, else false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> HasOverdraftLineAccount(CancellationToken cancellationToken);

        /// <summary>
        /// Determines if a user has an active investor Checking account (CHK-I)
        /// </summary>
        /// <returns>True if the user has an active Checking account (CHK-I), else false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<InvestorCheckingAccountResponse> HasJalvitorInvestorCheckingAccount(CancellationToken cancellationToken);

        /// <summary>
        /// Determines if a user total contributions
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<TotalContributions>> GetTotalContributions(CancellationToken cancellationToken);

        /// <summary>
        /// Whether the back end finds an accessibility (normalization) issue for the signed-in user.
        /// </summary>
        Task<bool> CheckAccessibility(CancellationToken cancellationToken);
    }
}
