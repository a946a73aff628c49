using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILocalStorageKeyHandler
    {
        /// <summary>The accounts a loan can be paid to (the bundle page's loan flow), kept on the device.</summary>
        Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.GetExternalMemberAccountListResponse LoanPaymentTo
        {
            get => Get<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.GetExternalMemberAccountListResponse>(nameof(LoanPaymentTo));
            set => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>().SetValue(nameof(LoanPaymentTo), value);
        }

        /// <summary>The key the saving and investing accounts' answer is kept under (SavingInvestAccountsResponseDataModel).</summary>
        string SavingInvestAccounts => GetKey(nameof(SavingInvestAccounts));
        /// <summary>The keys the accounts filter reads the user's own accounts, aggregated accounts and bank accounts under.</summary>
        string GetAccountKey() => GetKey("Account");
        string GetAccountAggregationCacheKey() => GetKey("AccountAggregation");
        string GetAccountBankKey() => GetKey("AccountBank");
        /// <summary>The key the signed-in user's profile is kept under (IPersonalInfoApiHandler.GetUDBUser writes it).</summary>
        string LoginProfile => GetKey(nameof(LoginProfile));
        /// <summary>The key the invest tab's answer for an account type is kept under.</summary>
        string ItemConfig(string accountType) => GetKey(nameof(ItemConfig) + accountType);

        /// <summary>The language the app shows (its culture's name).</summary>
        string GetSelectedLanguageAppKey() => System.Globalization.CultureInfo.CurrentUICulture.Name;

        /// <summary>A key kept per id (the key's name and the id), and whether the customer is signed in.</summary>
        string GenerateCustomKeyWithId(string baseKey, string id) => GetKey(baseKey + id);
        /// <summary>The key a user's debit cards are cached under.</summary>
        string DebitCardsResponseDataModel(string userToken) => GetKey(nameof(DebitCardsResponseDataModel) + userToken);
        /// <summary>The key the signed-in user's e-mail is kept under.</summary>
        StorageKeyGenerator EmailHandler => new StorageKeyGenerator(() => GetKey("Email"));
        /// <summary>The names the replacement request's commands are made under (terms, comments, clear, submit).</summary>
        string ViewTermsCommand => nameof(ViewTermsCommand);
        string CommentCommand => nameof(CommentCommand);
        string RightIconCommand => nameof(RightIconCommand);
        string SubmitCommand => nameof(SubmitCommand);
        bool IsAuthenticated() => !string.IsNullOrEmpty(Models.Authentication.UserManager.Shared.DefaultEntity.Token.BearerToken);

        /// <summary>
        /// The id of the user's organization, as stored on the device (0 when none is stored).
        /// </summary>
        System.Threading.Tasks.Task<int> GetOrganizationIdAsync();
        /// <summary>
        /// Keeps the values a screen's query hands on under the local storage keys it names (no
        /// screen's query names one yet).
        /// </summary>
        System.Threading.Tasks.Task CatchLocalStorageSecureKeyword(System.Collections.Generic.IDictionary<string, string> query) => System.Threading.Tasks.Task.CompletedTask;

        /// <summary>The payee whose scheduled payments the scheduled transfers list shows (0 when none is stored).</summary>
        System.Threading.Tasks.Task<long> GetPayeeIdFromLocalStorage() => System.Threading.Tasks.Task.FromResult(long.TryParse(GetCachedKey("PayeeId")?[0], out var payeeId) ? payeeId : 0L);

        /// <summary>
        /// The local storage key of a block, by its core name.
        /// </summary>
        string GetKey(string name);

        /// <summary>A value kept on the device under the key (the local storage's; default when none is kept).</summary>
        T Get<T>(string key) => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>().Get<T>(key);

        /// <summary>The text kept in the app's cache under the key, else the default's.</summary>
        System.Threading.Tasks.Task<string> ReadKeyAsync(string key, System.Func<string> defaultValue, bool isSecure)
            => System.Threading.Tasks.Task.Run(async () => await GetLocalStorageValueAsync<string>(key) ?? defaultValue());

        /// <summary>The value kept in the app's cache under the key (none: the type's default).</summary>
        System.Threading.Tasks.Task<T> GetLocalStorageValueAsync<T>(string key)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.ICacheService>().GetAsync<T>(key);

        /// <summary>Keeps whether the user holds a linked external account (set once a linking added one).</summary>
        System.Threading.Tasks.Task SetExternalAccount(bool hasExternalAccount)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.ICacheService>().SetAsync(GetKey("HasExternalAccount"), hasExternalAccount);

        /// <summary>Keeps the value in the app's cache under the user's key of the name (the aggregated accounts).</summary>
        void SetKeyValue<T>(T value, string key)
            => _ = Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.ICacheService>().SetAsync(GetKey(key), value);

        /// <summary>Keeps the flag in the app's cache under the user's key of the name.</summary>
        void SetValue(string key, bool value) => SetKeyValue(value, key);

        /// <summary>Keeps the value in the app's cache under the key for the time given.</summary>
        System.Threading.Tasks.Task PutLocalStorageValueAsync<T>(string key, System.TimeSpan expiration, T value)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.ICacheService>().SetAsync(key, value, expiration);

        /// <summary>The keys the signed-in user's entity id and the last read of their transfers are kept under, and the user's login.</summary>
        string GetLoginEntityId() => GetKey("LoginEntityId");
        string GetMyTransfersLastCall() => GetKey("MyTransfersLastCall");
        string GetCurrentUserLogin() => Models.Authentication.UserManager.Shared.DefaultEntity.Identity?.Backend?.AuthenticationInfo?.Claims?.Login;

        /// <summary>
        /// The parts of the value cached under the name (space separated), or null when none is.
        /// </summary>
        string[] GetCachedKey(string name);

        /// <summary>
        /// The storage key of the user's choice to leave loans and cards out of the net worth.
        /// </summary>
        string ExcludeLoansAndCardsNetWorthKey { get; }

        /// <summary>
        /// The storage keys of the loan payment being made and of the customer's contact id.
        /// </summary>
        string MakePaymentModelKey => GetKey(nameof(MakePaymentModelKey));
        string DefaultLocalDepositCurrency => GetKey(nameof(DefaultLocalDepositCurrency));
        string ZcontactIdKey => GetKey(nameof(ZcontactIdKey));
        /// <summary>The account the account screens hand on to the rename screen.</summary>
        string BankAccount => GetKey(nameof(BankAccount));
        /// <summary>The keys of the borrow, card and account answers the borrow tile drops on reload.</summary>
        string BorrowQuestKey => GetKey(nameof(BorrowQuestKey));
        string AccountCardQuestKey => GetKey(nameof(AccountCardQuestKey));
        string AccountQuestKey => GetKey(nameof(AccountQuestKey));
        /// <summary>The keys of the linking flow's access token and the institution it was fetched for.</summary>
        string FastLinkAccessToken => GetKey(nameof(FastLinkAccessToken));
        string FastLinkPreCacheId => GetKey(nameof(FastLinkPreCacheId));
        /// <summary>The signed-in user's id, bank id and account number kept on the device (the bank tile's reports).</summary>
        string GetLocalUserId() => System.Linq.Enumerable.FirstOrDefault(GetCachedKey("UserId") ?? System.Array.Empty<string>());
        string GetLocalFFCode() => System.Linq.Enumerable.FirstOrDefault(GetCachedKey("FFCode") ?? System.Array.Empty<string>());
        string GetLocalAccountId() => System.Linq.Enumerable.FirstOrDefault(GetCachedKey("AccountId") ?? System.Array.Empty<string>());

        /// <summary>
        /// The user's choice, stored on the device, to see an invest account's whole activity
        /// rather than its last 90 days (off when never made).
        /// </summary>
        bool LocalStorageShowAllTransactionsFromInvestAccount();

        /// <summary>
        /// The storage keys of the check deposit: its total and still available amount limits and
        /// the account last chosen.
        /// </summary>
        string TotalAmountLimit => GetKey(nameof(TotalAmountLimit));
        string AmountLimitAvailable => GetKey(nameof(AmountLimitAvailable));
        string MobileSelectedAccount => GetKey(nameof(MobileSelectedAccount));

        /// <summary>
        /// The value stored on the device under the key (null when none is stored).
        /// </summary>
        System.Threading.Tasks.Task<string> GetValuesAsync(string key) => System.Threading.Tasks.Task.FromResult(Services.General.Preferences.Get(GetKey(key), null));
    
        /// <summary>
        /// Values kept under their keys: numbers in the secure storage, flags and texts in the
        /// local storage (set, reset and read).
        /// </summary>
        System.Threading.Tasks.Task SetIntValueToSecureStorageAsync(string key, int value)
        {
            Services.General.Preferences.Set(GetKey(key), value, null);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        System.Threading.Tasks.Task SetBoolValueToLocalStorageAsync(Jalvitor.Udb.Mobile.Core.Utilities.LoginStorageKey key, bool value) => ReSetValueToLocalStorageAsync(key.Key, value);

        System.Threading.Tasks.Task ReSetValueToLocalStorageAsync(string key, bool value)
        {
            Services.General.Preferences.Set(GetKey(key), value, null);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        System.Threading.Tasks.Task ReSetStringValueToLocalStorageAsync(string key, string value)
        {
            Services.General.Preferences.Set(GetKey(key) + "_text", value);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>Adds the value to the comma-separated list kept under the key.</summary>
        void AppendValue(string key, string value)
        {
            var values = Services.General.Preferences.Get(GetKey(key) + "_text", null);
            Services.General.Preferences.Set(GetKey(key) + "_text", string.IsNullOrEmpty(values) ? value : values + "," + value);
        }

        System.Threading.Tasks.Task<string> GetStringNoSetValueToLocalStorageAsync(string key) => System.Threading.Tasks.Task.FromResult(Services.General.Preferences.Get(GetKey(key) + "_text", null));

        System.Threading.Tasks.Task<bool> GetBoolValueFromLocalStorageAsync(string key) => System.Threading.Tasks.Task.FromResult(Services.General.Preferences.Get(GetKey(key), false));

        /// <summary>
        /// The value kept on the device under the key, and a value kept under it.
        /// </summary>
        T Read<T>(string key) => Get<T>(key);
        void Write<T>(T value, string key) => _ = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>().SetAsync(key, value);

        /// <summary>The value kept on the device under the key, removed.</summary>
        System.Threading.Tasks.Task RemoveLocalData(string key) => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>().DeleteAsync(key);
}

    /// <summary>Makes a storage key when asked.</summary>
    public sealed class StorageKeyGenerator
    {
        private readonly System.Func<string> _generate;

        public StorageKeyGenerator(System.Func<string> generate) => _generate = generate;

        public string GenerateKey() => _generate();

    }
}
