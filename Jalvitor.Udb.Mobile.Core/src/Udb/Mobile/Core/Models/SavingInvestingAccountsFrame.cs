using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The signed-in session as the saving and investing handler reads it: the client's feature flags and
    /// user preference stash (loaded by <see cref="FeatureFlagServiceApiHandler"/>), the login's user id,
    /// the advisor firm picked for a summary view and the firms the net worth is filtered by (none), and the
    /// account type picked.
    /// </summary>
    public static class ApplicationContext
    {
        public static AccountAccessContext AccountAccess { get; } = new AccountAccessContext();

        public static LoginAccessContext LoginAccess { get; } = new LoginAccessContext();

        /// <summary>The account type (<see cref="AccountType"/>) a summary view shows.</summary>
        public static int SelectedAccountType { get; set; }

        /// <summary>Whether the saving and investing data has been read once.</summary>
        public static bool GRPlanSavingAndInvestRetrievalStatus { get; set; }
    }

    public sealed class AccountAccessContext
    {
        public ClientContext Client { get; } = new ClientContext();
    }

    public sealed class ClientContext
    {
        public ClientFeatureFlags FeatureFlags { get; set; } = new ClientFeatureFlags();

        /// <summary>The user's preferences the back end keeps, by key.</summary>
        public Dictionary<string, string> UserPreferenceStash { get; set; } = new Dictionary<string, string>();

        public ClientLogin Login { get; } = new ClientLogin();
    }

    public sealed class ClientLogin
    {
        /// <summary>The signed-in user's id.</summary>
        public int Id => Authentication.UserManager.Shared.DefaultEntity.Identity?.Backend?.AuthenticationInfo?.Claims?.UserId ?? 0;
    }

    public sealed class LoginAccessContext
    {
        /// <summary>The advisor firm a summary view is of (none until one is picked).</summary>
        public GetOrganizationResponse OrganizationFilter { get; set; }

        /// <summary>The firms the net worth is filtered by; empty: all of the user's.</summary>
        public List<GetOrganizationResponse> NetworthOrgFilter { get; set; } = new List<GetOrganizationResponse>();
    }

    /// <summary>A client flag: its key, state, and the preference it carries (a stash entry).</summary>
    public sealed class ClientFeatureFlag
    {
        public string Key { get; set; }

        public bool Enabled { get; set; }

        public object Details { get; set; }
    }

    /// <summary>A flag's value as the callers read it.</summary>
    public sealed class FeatureFlagValue<T>
    {
        public T Value { get; set; }
    }

    /// <summary>A saving and investing category a flag names (its code).</summary>
    public sealed class FeatureFlagCategory
    {
        public string Code { get; set; }
    }

    /// <summary>The client's flags, and those the saving and investing handler reads by name (null when absent).</summary>
    public sealed class ClientFeatureFlags : List<ClientFeatureFlag>
    {
        private FeatureFlagValue<bool> Flag(string key)
            => Find(flag => flag.Key == key) is { } flag ? new FeatureFlagValue<bool> { Value = flag.Enabled } : null;

        public FeatureFlagValue<bool> PersonalFinance_CustomBanner => Flag(nameof(PersonalFinance_CustomBanner));

        public FeatureFlagValue<bool> PersonalFinance_GroupByEmployer => Flag(nameof(PersonalFinance_GroupByEmployer));

        public FeatureFlagValue<bool> IncludeInvestingBalanceSummaryWidget => Flag(nameof(IncludeInvestingBalanceSummaryWidget));

        /// <summary>The categories the flag's stash entry names (its value, codes separated by commas).</summary>
        public FeatureFlagValue<List<FeatureFlagCategory>> PersonalFinance_NewSavingInvestCategories
            => Find(flag => flag.Key == nameof(PersonalFinance_NewSavingInvestCategories) && flag.Enabled) is { } flag
                ? new FeatureFlagValue<List<FeatureFlagCategory>> { Value = ((flag.Details as UserPreferenceStash)?.Value ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries).Select(code => new FeatureFlagCategory { Code = code.Trim() }).ToList() }
                : null;
    }

    /// <summary>The keys of the user's preference stash.</summary>
    public static class UserPreferenceKeys
    {
        public const string AllCdAccounts = nameof(AllCdAccounts);
        public const string OrganizationKey = nameof(OrganizationKey);
    }

    /// <summary>
    /// The client's flags loaded: the configuration's feature flags, then each entry of the user's
    /// preference stash as a flag that carries it.
    /// </summary>
    public static class FeatureFlagServiceApiHandler
    {
        public static async Task<StandardApiResponse<ClientFeatureFlags>> RetrieveFeatureFlagsAsync()
        {
            var configuration = AppContainer.Instance.Resolve<Interfaces.Helpers.Api.IConfigurationApiHandler>();
            var flags = await configuration.GetFeatureFlagsAsync(CancellationToken.None);
            var stash = await configuration.GetUserPreferenceStashAsync(CancellationToken.None);
            if (flags == null || stash == null)
                return new StandardApiResponse<ClientFeatureFlags> { Success = false };
            var client = new ClientFeatureFlags();
            client.AddRange(flags.Select(flag => new ClientFeatureFlag { Key = flag.FeatureFlagKey, Enabled = flag.FeatureFlagState }));
            client.AddRange(stash.Select(entry => new ClientFeatureFlag { Key = entry.Key, Enabled = true, Details = new UserPreferenceStash { Key = entry.Key, Value = entry.Value } }));
            ApplicationContext.AccountAccess.Client.FeatureFlags = client;
            ApplicationContext.AccountAccess.Client.UserPreferenceStash = stash;
            return new StandardApiResponse<ClientFeatureFlags> { Success = true, Data = client };
        }
    }

    /// <summary>Who the summary views are of: a picked advisor firm, and whether the user invests.</summary>
    public static class SummaryAccountUtil
    {
        public static bool IsRIASummaryAccountRequest() => ApplicationContext.LoginAccess.OrganizationFilter != null;

        /// <summary>Whether the user's saving and investing accounts (as last read) hold an investment.</summary>
        public static bool IsUserInvestor()
            => PlanSavingAndInvestmentDataUtil.SavingInvestAccountResponse?.Accounts?.Any(account => account.AccountProductGroup == Utilities.Enumerations.AccountProductType.Investment) is true;
    }

    /// <summary>What the user's organizations come with.</summary>
    public enum OrganizationOption
    {
        IncludeLocations,
        IncludeEmr,
        IncludeJsonData,
        IncludePlans
    }

    /// <summary>Lines of business; an account of one may be left out of the investment balance.</summary>
    public enum LOBType
    {
        EFT,
        Loans,
        Deposits,
        Investments
    }

    public static class LOBTypeExtensions
    {
        public static string GetKeyName(this LOBType type) => type.ToString();
    }

    /// <summary>The categories the saving and investing transactions are sorted by.</summary>
    public static class ExpenseNetworthTranCategory
    {
        public const string SavingInvestmentCategory = nameof(SavingInvestmentCategory);
        public const string SecuredSavingInvestmentCategory = nameof(SecuredSavingInvestmentCategory);
    }

    /// <summary>The device's storage keys.</summary>
    public static class LocalStorageKeyConstant
    {
        public const string SavingsInvestmentAccountsCacheKey = nameof(SavingsInvestmentAccountsCacheKey);
    }

    public static class UdbCachedKeyConstant
    {
        /// <summary>How long a kept answer is fresh.</summary>
        public const int NextExpirationHours = 1;
    }

    /// <summary>A saving or investing transaction as the plan shows it.</summary>
    public sealed class UdbAccountTransaction
    {
        public string TransactionDescription { get; set; }

        public decimal TransactionAmount { get; set; }

        public DateTime TransactionDate { get; set; }
    }

    #region Commands

    /// <summary>A request's data, and whether a refused request is tried once more.</summary>
    public sealed class StandardApiRequest<T>
    {
        public T RequestData { get; set; }

        public bool HasRetry { get; set; }
    }

    public sealed class StandardApiResponse<T>
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
    }

    /// <summary>A back end call: the path its request is posted to, and the answer it gives.</summary>
    public sealed class ApiCommand<TRequest, TResponse>
    {
        public ApiCommand(string path) => Path = path;

        public string Path { get; }
    }

    /// <summary>The back end calls the command manager runs.</summary>
    public static class CommandTypes
    {
        public static readonly ApiCommand<SavingInvestAccountRequest, StandardApiResponse<SavingInvestAccountsData>> SavingInvestAccountsCommand = new ApiCommand<SavingInvestAccountRequest, StandardApiResponse<SavingInvestAccountsData>>("udb/saving-investing/accounts");

        public static readonly ApiCommand<AllAccountRequest, AllAccountResponse> AllAccountCommand = new ApiCommand<AllAccountRequest, AllAccountResponse>("udb/saving-investing/all-accounts");

        public static readonly ApiCommand<List<string>, StandardApiResponse<List<FeatureFlag>>> ConfigCommand = new ApiCommand<List<string>, StandardApiResponse<List<FeatureFlag>>>("udb/configuration/featureflags/keys");
    }

    #endregion

    #region Saving and investing accounts

    public sealed class SavingInvestAccountRequest
    {
        public bool IsSensitiveDataSecured { get; set; }

        public int UserId { get; set; }
    }

    /// <summary>The user's saving and investing accounts, and how many members had none found.</summary>
    public sealed class SavingInvestAccountsData
    {
        public int MemberDataNotFoundCount { get; set; }

        public List<SavingInvestAccountRecord> Accounts { get; set; }
    }

    /// <summary>A saving or investing account as the back end answers it.</summary>
    public sealed class SavingInvestAccountRecord
    {
        public long Id { get; set; }
        public string Number { get; set; }
        public string NameOnAccount { get; set; }
        public string Nickname { get; set; }
        public string AccountType { get; set; }
        public string State { get; set; }
        public string PlanType { get; set; }
        public string TaxTrackCode { get; set; }
        public string OrgansationId { get; set; }
    }

    /// <summary>A saving or investing account as the device keeps it.</summary>
    public sealed class SavingInvestAccount
    {
        public long Id { get; set; }
        public string Number { get; set; }
        public string NameOnAccount { get; set; }
        public string Nickname { get; set; }
        public string AccountType { get; set; }
        public string State { get; set; }
        public string PlanType { get; set; }
        public string TaxTrackCode { get; set; }
        public string OrganizationId { get; set; }
    }

    /// <summary>The saving and investing accounts kept on the device, until their expiry.</summary>
    public sealed class UdbSavingInvestAccountResponse
    {
        public int MemberDataNotFoundCount { get; set; }

        public List<SavingInvestAccount> Accounts { get; set; } = new List<SavingInvestAccount>();

        public DateTime CachedDate { get; set; }

        public DateTime NextExpirationDate { get; set; }

        /// <summary>The accounts kept as the plan reads them (a brokerage account is an investment, the others savings).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public SavingInvestAccountResponse Response => new SavingInvestAccountResponse
        {
            Success = true,
            Accounts = Accounts.Select(account => new SavingInvestAccountInfo
            {
                UdbAccountId = account.Id,
                AccountNumber = account.Number,
                AccountName = account.Nickname ?? account.NameOnAccount,
                AccountProductGroup = account.AccountType == PlanAccountKinds.SelfDirectedTrading || account.AccountType == PlanAccountKinds.ManagedPortfolio
                    ? Utilities.Enumerations.AccountProductType.Investment
                    : Utilities.Enumerations.AccountProductType.Savings,
                AccountIsManagedPortfolio = account.AccountType == PlanAccountKinds.ManagedPortfolio
            }).ToList()
        };
    }

    /// <summary>The kinds the all-accounts answer gives its accounts.</summary>
    public static class PlanAccountKinds
    {
        public const string Checking = nameof(Checking);
        public const string Savings = nameof(Savings);
        public const string TimeDeposit = nameof(TimeDeposit);
        public const string SelfDirectedTrading = nameof(SelfDirectedTrading);
        public const string ManagedPortfolio = nameof(ManagedPortfolio);
    }

    /// <summary>An account in the plan's order, with the reference account its transactions are read by.</summary>
    public sealed class PlanOrderedAccount
    {
        public PlanAccount Account { get; set; }

        public UdbReferenceAccount ReferenceAccount { get; set; }
    }

    /// <summary>A firm's accounts of one kind, in order.</summary>
    public sealed class PlanOrganizationAccounts
    {
        public GetOrganizationResponse Organization { get; set; }

        public List<PlanOrderedAccount> OrderedAccounts { get; set; } = new List<PlanOrderedAccount>();
    }

    /// <summary>
    /// The saving and investing accounts grouped as the plan shows them: savings in order, certificates
    /// and investments by firm (the first firm's apart from the others'), then the result.
    /// </summary>
    public static class PlanSavingAndInvestmentDataUtil
    {
        private static readonly object Sync = new object();
        private static int _memberCount;
        private static List<PlanOrderedAccount> _savings;
        private static List<PlanOrganizationAccounts> _cds;
        private static List<PlanOrganizationAccounts> _investing;
        private static List<PlanOrganizationAccounts> _advisory;

        /// <summary>The user's saving and investing accounts as last read.</summary>
        public static SavingInvestAccountResponse SavingInvestAccountResponse { get; set; }

        public static void SetMemberCount(int count)
        {
            lock (Sync) _memberCount = count;
        }

        public static void RestSavingsData()
        {
            lock (Sync) { _savings = null; _cds = null; }
        }

        public static void RestInvestingData()
        {
            lock (Sync) { _investing = null; _advisory = null; }
        }

        public static void ProcessSavings(List<PlanAccount> accounts, List<GetOrganizationResponse> organizations)
        {
            lock (Sync) _savings = Ordered(accounts).ToList();
        }

        public static void ProcessCD(List<PlanAccount> accounts, List<GetOrganizationResponse> organizations)
        {
            lock (Sync) _cds = ByOrganization(accounts, organizations, null);
        }

        public static void ProcessInvesting(List<PlanAccount> accounts, List<GetOrganizationResponse> organizations, List<string> excludedAccountNumbers)
        {
            lock (Sync) _investing = ByOrganization(accounts, organizations, excludedAccountNumbers);
        }

        public static void ProcessAdvisory(List<PlanAccount> accounts, List<GetOrganizationResponse> organizations, List<string> excludedAccountNumbers)
        {
            lock (Sync) _advisory = ByOrganization(accounts, organizations, excludedAccountNumbers);
        }

        /// <summary>The groups, every account of them, and the balances (an investment of an excluded line of business not counted).</summary>
        public static PlanSavingAndInvestingResponse GetResult(List<string> investmentBalanceExcludedLOBs = null)
        {
            lock (Sync)
            {
                var investments = (_investing ?? new List<PlanOrganizationAccounts>()).Concat(_advisory ?? new List<PlanOrganizationAccounts>()).SelectMany(group => group.OrderedAccounts).ToList();
                var savings = (_savings ?? new List<PlanOrderedAccount>()).Concat((_cds ?? new List<PlanOrganizationAccounts>()).SelectMany(group => group.OrderedAccounts)).ToList();
                return new PlanSavingAndInvestingResponse
                {
                    OrderedSavingsAccounts = _savings,
                    Cd1stOrganization = _cds?.FirstOrDefault(),
                    OtherCdOrganizations = _cds?.Skip(1).ToList(),
                    Investing1stOrganization = _investing?.FirstOrDefault(),
                    OtherSelfDirectedAccountOrganizations = _investing?.Skip(1).ToList(),
                    Other1stManagedPortfolioOrganizations = _advisory?.FirstOrDefault(),
                    OtherManagedPortfolioOrganizations = _advisory?.Skip(1).ToList(),
                    AggregatedAccounts = savings.Concat(investments).ToList(),
                    SavingsBalance = savings.Sum(account => account.Account.Balance),
                    InvestmentBalance = investments.Where(account => investmentBalanceExcludedLOBs?.Contains(account.Account.LOB) is not true).Sum(account => account.Account.Balance)
                };
            }
        }

        private static IEnumerable<PlanOrderedAccount> Ordered(IEnumerable<PlanAccount> accounts)
            => (accounts ?? Enumerable.Empty<PlanAccount>()).OrderBy(account => account.Name).Select(account => new PlanOrderedAccount
            {
                Account = account,
                ReferenceAccount = new UdbReferenceAccount { Id = account.Id, AccountId = account.Id, AccountNumber = account.Number, AccountType = account.Type }
            });

        /// <summary>The accounts by their firms in the firms' order (one group when there is one member or fewer); an account of no known firm goes to the first.</summary>
        private static List<PlanOrganizationAccounts> ByOrganization(List<PlanAccount> accounts, List<GetOrganizationResponse> organizations, List<string> excludedAccountNumbers)
        {
            var kept = (accounts ?? new List<PlanAccount>()).Where(account => excludedAccountNumbers?.Contains(account.Number) is not true).ToList();
            if (kept.Count == 0)
                return null;
            var firms = _memberCount <= 1 ? new List<GetOrganizationResponse> { organizations?.FirstOrDefault() } : organizations;
            var groups = firms.Select(firm => new PlanOrganizationAccounts { Organization = firm }).ToList();
            PlanOrganizationAccounts GroupOf(PlanAccount account) => groups.Find(g => g.Organization != null && g.Organization.Id.ToString() == account.OrganizationId) ?? groups[0];
            foreach (var group in groups)
                group.OrderedAccounts = Ordered(kept.Where(account => GroupOf(account) == group)).ToList();
            return groups.Where(group => group.OrderedAccounts.Count > 0).ToList();
        }
    }

    #endregion
}

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>An account of the all-accounts answer: its id, number, name, kind, balance, firm and line of business.</summary>
    public sealed class PlanAccount
    {
        public long Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public decimal Balance { get; set; }
        public string OrganizationId { get; set; }
        public string LOB { get; set; }
    }

    /// <summary>The all-accounts answer's groups.</summary>
    public sealed class AllAccountData
    {
        public List<PlanAccount> BankAccounts { get; set; }

        public List<PlanAccount> TradingAccounts { get; set; }

        public List<PlanAccount> UdbManagedPortfolioAccounts { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Configuration
{
    /// <summary>An entry of the user's preference stash.</summary>
    public sealed class UserPreferenceStash
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>A page of the transactions of the filters' accounts, sorted by a category, the first rows of it.</summary>
    public sealed class PfmTransactionsSearchRequest
    {
        public string SortByCategory { get; set; }
        public PfmTransactionsFilters Filters { get; set; }
        public bool IsSavingInvesting { get; set; }
        public int Page { get; set; }
        public int RowNum { get; set; }
        public List<string> SpecificCategories { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ICommandManager
    {
        /// <summary>
        /// The command's request data posted to its path on the session's client (as JSON), its answer read
        /// back; a refused call is tried once more when the request says so, and answers its failure.
        /// </summary>
        async Task<TResponse> Execute<TRequest, TResponse>(Jalvitor.Udb.Mobile.Core.Models.ApiCommand<TRequest, TResponse> command, Jalvitor.Udb.Mobile.Core.Models.StandardApiRequest<TRequest> request, CancellationToken cancellationToken = default)
        {
            for (var attempt = 0; ; attempt++)
            {
                var content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.RequestData), System.Text.Encoding.UTF8, "application/json");
                using var response = await Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient.PostAsync(command.Path, content, cancellationToken);
                if (response.IsSuccessStatusCode)
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync());
                if (!request.HasRetry || attempt > 0)
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<TResponse>(Newtonsoft.Json.JsonConvert.SerializeObject(new { Success = false, Message = response.ReasonPhrase }));
            }
        }
    }

    public partial interface ILocalStorageKeyHandler
    {
        /// <summary>The value kept on the device under the key (as JSON); the default when none is.</summary>
        Task<T> GetLocalStorageData<T>(string key)
        {
            var text = Services.General.Preferences.Get(GetKey(key), null);
            return Task.FromResult(text == null ? default : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(text));
        }

        Task SaveLocalStorageData<T>(string key, T value)
        {
            Services.General.Preferences.Set(GetKey(key), Newtonsoft.Json.JsonConvert.SerializeObject(value));
            return Task.CompletedTask;
        }
    }
}
