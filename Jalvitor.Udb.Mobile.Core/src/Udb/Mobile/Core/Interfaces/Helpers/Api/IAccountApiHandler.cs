using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Accounts;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IAccountApiHandler
    {
        /// <summary>Every account of the request's user (the background refresh's list).</summary>
        Task<AllAccountResponse> GetAllAccountsForCurrentUser(AllAccountRequest request) => GetAccountsAsync(request, CancellationToken.None, null);

        /// <summary>Whether a payee of the id is one of the user's credit cards (none is: the stand-in serves no card accounts), and the user's bank accounts by group.</summary>
        bool IsCreditCard(string payeeId) => false;
        BankAccountsResponse GetGroupedBankAccounts(string entityId) => Task.Run(() => GetBankAccounts(false)).GetAwaiter().GetResult();
        /// <summary>The exchange agreements of the brokerage account of that id (as the brokerage lists them).</summary>
        Task<IEnumerable<Jalvitor.Udb.Models.JalvitorClearing.ExchangeAgreement>> GetPortfolioClientAgreements(int accountId)
            => Utilities.Helpers.AppContainer.Instance.Resolve<IOrbisServiceApiHandler>().GetExchangeAgreementsAsync(accountId.ToString(), false);
        async void GetPortfolioClientAgreements(int accountId, System.Action<IEnumerable<Jalvitor.Udb.Models.JalvitorClearing.ExchangeAgreement>> onSuccess)
            => onSuccess(await GetPortfolioClientAgreements(accountId));

        /// <summary>
        /// The account's settings rows: the rows given, each with the public setting of its key.
        /// </summary>
        Task<System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel>> GetYourSettingsOptionsBodyModelAsync(System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel> body,
            System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel> publicSettingsBody, bool isLoan, BankAccount bankAccount = null, BorrowAccount borrowAccount = null)
        {
            foreach (var item in body)
                item.Value = publicSettingsBody.FirstOrDefault(setting => setting.Key == item.Key)?.Value ?? item.Value;
            return Task.FromResult(body);
        }

        /// <summary>
        /// An account's details, the bank accounts that hold debit cards, and a rewards account's rewards
        /// (by its resource id, the account's id).
        /// </summary>
        Task<UdbAccountDetails> GetAccountInformationAsync(BankAccount account, bool refresh);
        Task<UdbAccountDetails> GetAccountDetailsByTypeAndProductIdAsync(UdbAccountType udbAccountType, int accountId, CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification);
        Task<LoanStatusCardResponse> GetLoanStatusCardAsync(int accountId, CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification);
        Task<List<PaymentsDue>> GetLoanPaymentsDueAsync(CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification);

        /// <summary>
        /// A loan's details and its status card (by its id), read off the main thread; a failure the handler does
        /// not take goes to the callback and gives null.
        /// </summary>
        async Task<UdbAccountDetails> GetAccountDetails(BorrowAccount account, System.Action<System.Exception> onError)
        {
            try { return await Task.Run(() => GetAccountDetailsByTypeAndProductIdAsync(account.UdbAccountType, account.Id, CancellationToken.None, null)).ConfigureAwait(false); }
            catch (System.Exception exception) { onError?.Invoke(exception); return null; }
        }
        async Task<LoanStatusCardResponse> GetLoanStatusCard(BorrowAccount account, System.Action<System.Exception> onError)
        {
            try { return await Task.Run(() => GetLoanStatusCardAsync(account.Id, CancellationToken.None, null)).ConfigureAwait(false); }
            catch (System.Exception exception) { onError?.Invoke(exception); return null; }
        }
        async Task<Jalvitor.Udb.Mobile.Core.Models.DTOs.Response.ResponseResult<System.Collections.Generic.List<BankAccount>>> GetAccountsForDebitCardAsync(Jalvitor.Udb.Mobile.Core.Models.AccountsRequest requestModel) =>
            new Jalvitor.Udb.Mobile.Core.Models.DTOs.Response.ResponseResult<System.Collections.Generic.List<BankAccount>> { Data = (await GetBankAccounts(true))?.AccountsAll };
        Task<RewardsResponse> GetRewardsAccountInformationAsync(string resourceId, bool refresh);

        Task<AllAccountResponse> GetAccountsAsync(AllAccountRequest request, CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification);
        Task<BankAccountsResponse> GetBankAccountsAsync(CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification);

        /// <summary>
        /// The customer's open accounts grouped by kind (checking, savings, loans, credit cards), each
        /// with its kind (AccountType) and its place among that kind's accounts; a personal
        /// customer's accounts are personal, a business customer's business.
        /// </summary>
        async Task<AllAccountResponse> RequestAllAccounts(AllAccountRequest request, Jalvitor.Udb.Mobile.Core.Utilities.IdempotencyKeyModel idempotencyKey)
        {
            var response = await GetAccountsAsync(new AllAccountRequest { IncludeBank = true, IncludeBorrow = true, IncludeCreditCard = true, Categories = { UdbAccountType.Checking, UdbAccountType.Share, UdbAccountType.Loans, UdbAccountType.CreditCards } }, default, null);
            List<VerticalAccount> Group(IEnumerable<VerticalAccount> accounts, AccountType type)
                => (accounts ?? Enumerable.Empty<VerticalAccount>()).Select((account, index) => { account.LegacyAccountType = (int)type; account.OrderId = index + 1; account.IsBusinessAccount = request.LoadBusiness; return account; }).ToList();
            var bank = response?.BankAccounts?.Internal ?? Enumerable.Empty<BankAccount>();
            bool IsSavings(BankAccount account) => account.UdbAccountType == UdbAccountType.Share;
            var checking = Group(bank.Where(a => !IsSavings(a)), request.LoadBusiness ? AccountType.BusinessChecking : AccountType.Checking);
            var savings = Group(bank.Where(IsSavings), request.LoadBusiness ? AccountType.BusinessSavings : AccountType.Savings);
            var loans = Group(response?.BorrowAccounts?.Internal, request.LoadBusiness ? AccountType.BusinessLoan : AccountType.Loan);
            var cards = Group(response?.BorrowAccounts?.CreditCard, request.LoadBusiness ? AccountType.BusinessCreditCard : AccountType.CreditCard);
            return new AllAccountResponse
            {
                PersonalAccounts = request.LoadPersonal ? new PersonalAccounts { Checking = checking, Savings = savings, Loans = loans, CreditCards = cards } : null,
                BusinessAccounts = request.LoadBusiness ? new BusinessAccounts { BusinessChecking = checking, BusinessSavings = savings, BusinessLoans = loans, BusinessCreditCards = cards } : null
            };
        }
        /// <summary>The bank accounts with their balances (the flag asks for a fresh read), and a bank account renamed through the account service.</summary>
        Task<BankAccountsResponse> GetBankAccounts(bool refresh);
        /// <summary>The user's bank accounts, by the payment screens' name.</summary>
        Task<BankAccountsResponse> GetUserAccounts() => GetBankAccounts(false);
        /// <summary>
        /// The advisory (IXDEZO) accounts' details kept for the help centre: no service of the tree
        /// reads them.
        /// </summary>
        Task GetCachedIXDEZOAccountsDetails() => throw new System.NotSupportedException(nameof(GetCachedIXDEZOAccountsDetails));
        /// <summary>The bank accounts as last read.</summary>
        Task<BankAccountsResponse> ReadBankAccountsAsync() => GetBankAccounts(false);

        /// <summary>
        /// The user's linked external accounts: the accounts answer's external ones, each with its
        /// nickname (else its name), product, id and number.
        /// </summary>
        async Task<ExternalMasterAccountsResponse> GetExternalMasterAccounts(bool refresh)
            => new ExternalMasterAccountsResponse
            {
                Accounts = ((await GetBankAccounts(refresh))?.External ?? Enumerable.Empty<BankAccount>())
                    .Select(account => new Account { Alias = account.Nickname ?? account.Name, ProductName = account.ProductType, ResourceId = account.ResourceId, AccountNumber = account.AccountNumber })
                    .ToList()
            };
        /// <summary>The accounts a transfer may come from (the bank accounts), one of them by id, under the scheduled transfers list's names (the handler is its own client).</summary>
        async Task<List<BankAccount>> GetFundingAccounts() => (await GetBankAccounts(false))?.AccountsAll;
        IAccountApiHandler GetApiClient() => this;
        Task<List<BankAccount>> GetAllFundingAccounts() => GetFundingAccounts();
        async Task<BankAccount> GetFundingAccount(long id) => (await GetFundingAccounts())?.FirstOrDefault(account => account.Id == id);
        /// <summary>A line of credit's balance, kept on the device: no service of the tree reads one.</summary>
        Task<BankAccount> GetBalance(int accountId) => throw new System.NotSupportedException(nameof(GetBalance));
        Task UpdateLocalStoragePropertyThatWasReceivedByCurrentBalanceRequest(BankAccount account) => throw new System.NotSupportedException(nameof(UpdateLocalStoragePropertyThatWasReceivedByCurrentBalanceRequest));
        Task<UpdateNicknameResponse> UpdateNickname(UpdateNicknameRequest request);

        /// <summary>
        /// An account's beneficiaries as a list of their own (read from the account's details; null when
        /// it holds none), and their save through the account service.
        /// </summary>
        Task<System.Collections.ObjectModel.ObservableCollection<Beneficiary>> GetAccountBeneficiary(int bankAccountId);
        Task<List<SaveBeneficiaryResponse>> SetAccountBeneficiaries(List<BeneficiaryRequest> beneficiaries);
        /// <summary>
        /// Signs the user in again with the stored sign-in, so that calls needing a signed-in session can run.
        /// </summary>
        Task AutoSignInAsync();
        /// <summary>
        /// Asks for the closed deposit accounts and keeps them in ClosedBankAccounts.
        /// </summary>
        Task GetClosedBankAccountsAsync();
        /// <summary>
        /// Asks for the closed loans and keeps them in ClosedBorrowAccounts.
        /// </summary>
        Task GetClosedBorrowAccountsAsync();
        BankAccountsResponse ClosedBankAccounts { get; }
        BorrowAccountResponse ClosedBorrowAccounts { get; }

        /// <summary>
        /// The accounts the user may fund with a check: the internal bank accounts, by id.
        /// </summary>
        async Task<Jalvitor.Udb.Models.Interceptor.AccountsToBeFundedResponse> GetAccountsToFundAsync()
        {
            var accounts = await GetBankAccountsAsync(default, null);
            return new Jalvitor.Udb.Models.Interceptor.AccountsToBeFundedResponse
            {
                Data = new Jalvitor.Udb.Models.Interceptor.AccountsToBeFundedData
                {
                    AccountList = (accounts?.Internal ?? System.Linq.Enumerable.Empty<BankAccount>()).Select(a => new Jalvitor.Udb.Models.Interceptor.AccountInformationResponse { AccountId = a.Id }).ToList()
                }
            };
        }

        /// <summary>
        /// Whether the account's balance kept by the handler is still current: the handler keeps none.
        /// </summary>
        bool IsValidCache(string accountId) => false;

        /// <summary>
        /// Verifies an external account with the two micro-deposit amounts; a refusal comes as an
        /// ApiException with the back end's status and message.
        /// </summary>
        Task<BankAccount> ActivateRtaExternalAccountAsync(ExternalAccountActivation activation);

        /// <summary>
        /// Postpones an outside account's micro-deposit verification; Success tells whether the back end was reached.
        /// </summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.ResultResponse<Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse>> CloseAccountMicrodeposits(long fiAccountId);

        /// <summary>
        /// The account's balance, asked again; an internal account the user holds is enrolled in
        /// remote deposit. Null when the user holds no such account.
        /// </summary>
        async Task<Jalvitor.Udb.Client.Models.Account.AccountBalanceStatus> GetBalanceAsync(string accountId, bool forceRequest, bool isFilterRDConSystemBlock)
        {
            var accounts = await GetBankAccountsAsync(default, null);
            var account = accounts?.Internal?.FirstOrDefault(a => a.Id.ToString() == accountId);
            return account == null ? null : new Jalvitor.Udb.Client.Models.Account.AccountBalanceStatus
            {
                AccountId = account.Id,
                AvailableBalance = account.AvailableBalance,
                AccountStatus = Jalvitor.Udb.Client.Models.Account.EnumAccountStatus.RDConinuousEnrolled
            };
        }
    
        /// <summary>The user's bank accounts, with no cancellation and no error notification.</summary>
        Task<BankAccountsResponse> GetBankAccountsAsync() => GetBankAccountsAsync(CancellationToken.None, null);
    }
}
