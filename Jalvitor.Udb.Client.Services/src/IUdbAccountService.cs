using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Interceptor;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Client contract for account details, beneficiaries, nicknames, loans, payments and dormant
    /// accounts.
    /// </summary>
    public interface IUdbAccountService
    {
        /// <summary>The service's list of a kind read by its filters (UdbServiceBase.GetRepository).</summary>
        UdbRepository<TResponse, TFilters> GetRepository<TResponse, TFilters>(TFilters filters);

        /// <summary>
        /// includeExternal decides whether external accounts appear in the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BankAccountsResponse> GetBankAccounts(bool includeExternal, CancellationToken cancellationToken);
        /// <summary>
        /// The internal and external detail calls take the same id list but hit separate endpoints;
        /// pick by account origin.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<BankAccountDetails>> GetAccountDetailsInternals(List<int> accountIds, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<BankAccountDetails>> GetAccountDetailsExternals(List<int> accountIds, CancellationToken cancellationToken);
        /// <summary>
        /// Returns a string; UpdateBeneficiary returns a raw response, so success is checked
        /// differently in each.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> AddBeneficiary(Beneficiary beneficiary, int olbAccountId, CancellationToken cancellationToken);
        /// <summary>
        /// The nickname is the third argument here, but fourth in UpdateBorrowAccountNickname; all
        /// parameters are strings, so a wrong order still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateNickname(string accountId, string accountName, string newNickName, string accountNumber, string accountMask, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateBeneficiary(Beneficiary beneficiary, int olbAccountId, CancellationToken cancellationToken);
        /// <summary>
        /// Takes olbAccountId first, the reverse of AddBeneficiary and UpdateBeneficiary.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> DeleteBeneficiary(int olbAccountId, DeleteBeneficiaryRequest beneficiary, CancellationToken cancellationToken);

        /// <summary>
        /// Looks up by account number rather than id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<RewardsResponse> GetRewardsInfoByAccountNumber(string accountNumber, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BankAccount> GetAccountDetailsTransferOnly(int accountId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets dormant accounts for interceptor notification
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<DormantAccountResponse>> GetDormantAccountsInterceptor(CancellationToken cancellationToken);

        /// <summary>
        /// Adds an external account that is then confirmed through ExternalAccountVerification.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ExternalAccount> AddExternalAccount(UdbAccountVm account, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BankAccount> ExternalAccountVerification(ExternalAccountActivation activation, CancellationToken cancellationToken);

        /// <summary>
        /// Postpones the micro-deposit verification of an outside account (the intercept's remind me later).
        /// </summary>
        Task<Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse> CloseAccountMicrodeposits(long fiAccountId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns a string-to-string map of relationship options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Dictionary<string, string>> GetPossibleRelationships(CancellationToken cancellationToken);

        /// <summary>
        /// The user's values that the back end hands out encrypted, by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Dictionary<string, string>> GetEncryptedValue(CancellationToken cancellationToken);

        /// <summary>
        /// IRA beneficiaries have their own calls with no account id argument, unlike regular
        /// beneficiaries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> AddIRABeneficiary(IraBeneficiary beneficiary, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateIRABeneficiary(IraBeneficiary beneficiary, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the Account type, unlike the BankAccount returned by the transfer-only lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Account> GetAccountDetails(int accountId, CancellationToken cancellationToken);
        /// <summary>
        /// Shares BorrowAccountResponse with GetBorrowAccounts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BorrowAccountResponse> GetCreditCardAccounts(bool includeExternal, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BorrowAccountResponse> GetBorrowAccounts(bool includeExternal, CancellationToken cancellationToken);

        /// <summary>
        /// Overloaded: this one takes an account type and returns single details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BorrowAccountDetails> GetBorrowAccountDetails(int accountId, UdbAccountType udbAccountType, CancellationToken cancellationToken);

        /// <summary>
        /// Overload without an account type, returning aggregated details as a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<AggregatedAccounDetails>> GetBorrowAccountDetails(int accountId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ExternalAccount>> GetExternalAccounts(bool attachAccountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// The bool parameter is named accounts; its meaning is not clear from the contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ExternalAccount>> GetTransferOnlyAccounts(bool accounts, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BankAccountsForLoanPaymentResponse> GetFromAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Gets some loan details dedicated for loan status card
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<LoanStatusCardResponse> GetLoanStatusCardInformationAsync(int accountId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns closed accounts as Account items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Account>> ClosedAccounts(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<PaymentsDue>> GetLoansForPaymentsDueTile(CancellationToken cancellationToken);
        /// <summary>
        /// effectiveDate is passed as a string, so its format must be one the service accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<LoanPayoffDetails> CalcPayoffAmt(string accountNumber, string effectiveDate, CancellationToken cancellationToken);
        /// <summary>
        /// Gets Accounts to send to interceptor for Payments,created or modified
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<AccountsToBeFundedResponse>> GetAccountsInterceptors(CancellationToken cancellationToken);
        /// <summary>
        /// Activate Dormant accounts
        /// </summary>
        /// <param name="accounts"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<int>> ActivateDormantAccounts(IEnumerable<UdbAccountLiteVm> accounts, CancellationToken cancellationToken);

        /// <summary>
        /// Updates the nickname.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="accountNumber">The account number.</param>
        /// <param name="accountName">The account name.</param>
        /// <param name="newNickname">The new nickname.</param>
        /// <param name="accountMask">The account mask.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateBorrowAccountNickname(string accountId, string accountNumber, string accountName, string newNickname,
            string accountMask, CancellationToken cancellationToken);

        /// <summary>
        /// Gets any account type details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbAccountDetails> GetAnyAccountTypeDetials(UdbAccountDetailsRequest request,
            CancellationToken cancellationToken);


        /// <summary>
        /// Saves several beneficiaries for one account in one call and returns one response per
        /// item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<SaveBeneficiaryResponse>> SaveBeneficiaries(IEnumerable<BeneficiaryRequest> beneficiaries, int accountId, CancellationToken cancellationToken);

        /// <summary>
        /// Get's all the accounts for a user
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AllAccountResponse> GetAllAccounts(AllAccountRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The member's accounts: all of them, and those of each area (bank, borrow, invest).
        /// </summary>
        /// <summary>
        /// The user's loans of a kind as the plan's net worth reads them (the borrow accounts'
        /// answer, for the signed-in user the identity names): mortgages, the other loans (secured),
        /// and the credit lines (the cards).
        /// </summary>
        async Task<BorrowAccountResponse> GetMortgageAccountsAsync(string idp) => BorrowGroup((await GetBorrowAccounts(false, default))?.Internal?.Where(IsMortgage));
        async Task<BorrowAccountResponse> GetSecuredLoanAccountsAsync(string idp) => BorrowGroup((await GetBorrowAccounts(false, default))?.Internal?.Where(account => !IsMortgage(account)));
        async Task<BorrowAccountResponse> GetCreditLineAccountsAsync(string idp) => BorrowGroup((await GetBorrowAccounts(false, default))?.CreditCard);
        private static bool IsMortgage(BorrowAccount account) => (account.ProductType ?? string.Empty).IndexOf("Mortgage", System.StringComparison.OrdinalIgnoreCase) >= 0;
        private static BorrowAccountResponse BorrowGroup(IEnumerable<BorrowAccount> accounts) => new BorrowAccountResponse { Internal = accounts?.ToList(), Accounts = ReferenceAccountGroup.From(accounts).Accounts };

        /// <summary>
        /// The user's deposit accounts by group (checking, the first checking as the primary,
        /// savings, share certificates), by each account's product.
        /// </summary>
        async Task<BankAccountsResponse> GetAllAccountAsync(AllAccountRequest request)
        {
            var accounts = await GetBankAccounts(false, default);
            var open = (accounts?.Internal ?? Enumerable.Empty<BankAccount>()).ToList();
            var checking = open.Where(account => account.ProductType == nameof(AccountType.Checking)).ToList();
            accounts ??= new BankAccountsResponse();
            accounts.CheckingAccounts = ReferenceAccountGroup.From(checking);
            accounts.PrimaryCheckingAccounts = ReferenceAccountGroup.From(checking.Take(1));
            accounts.SavingsAccounts = ReferenceAccountGroup.From(open.Where(account => account.ProductType == nameof(AccountType.Savings)));
            accounts.OpenCertificateSavingsAccounts = ReferenceAccountGroup.From(open.Where(account => account.ProductType == nameof(AccountType.ShareCertificate)));
            return accounts;
        }

        Task<AllAccountResponse> GetAllAccountAsync() => GetAllAccounts(new AllAccountRequest { IncludeBank = true, IncludeBorrow = true, IncludeCreditCard = true, IncludeInvest = true }, default);
        async Task<VerticalAccountsResult> GetBankAccountAsync() { var accounts = await GetBankAccounts(true, default); return new VerticalAccountsResult { Accounts = (accounts?.Internal ?? new List<BankAccount>()).Concat(accounts?.External ?? new List<BankAccount>()) }; }
        async Task<VerticalAccountsResult> GetBorrowAccountAsync() { var accounts = await GetBorrowAccounts(true, default); return new VerticalAccountsResult { Accounts = (accounts?.Internal ?? new List<BorrowAccount>()).Concat(accounts?.External ?? new List<BorrowAccount>()) }; }
        async Task<VerticalAccountsResult> GetInvestAccountAsync() => new VerticalAccountsResult { Accounts = (await GetAllAccounts(new AllAccountRequest { IncludeInvest = true }, default))?.GetAllAccounts() ?? new List<VerticalAccount>() };

        /// <summary>
        /// Updates the account's nickname
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateAccountNickname(UdbUpdateNicknameRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Get's all payments pending and due soon
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AllPaymentsPendingAndDueSoonResponse> GetPendingAndDuePayments(CancellationToken cancellationToken, System.DateTime? startDate = default, System.DateTime? endDate = default);

        /// <summary>
        /// Syncs the OLB accounts.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccountSyncSummary> SyncOLB(CancellationToken cancellationToken);
    }
}
