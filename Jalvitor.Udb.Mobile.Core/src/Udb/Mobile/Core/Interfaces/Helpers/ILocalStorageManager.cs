using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Values the app keeps on the device under a key; a missing value reads as the default of its
    /// type.
    /// </summary>
    public partial interface ILocalStorageManager
    {
        /// <summary>Whether a screen is moving the screen reader's focus.</summary>
        bool IsActive { get; set; }

        /// <summary>The application kept on the device changed.</summary>
        event System.EventHandler SecondaryCacheChanged;

        /// <summary>The states an address may name (through the enrollment's common handler).</summary>
        Task<Jalvitor.Udb.Client.Models.UdbResponse<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Mobile.Core.Models.State>>> GetStatesList()
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Api.IEnrollCommonApiHandler>().GetAddressesState();

        /// <summary>The value kept under the key, or null when none is (or it can't be read as the type).</summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.Cache.CachedValue<T>> TryGetCachedValueAsync<T>(string key)
        {
            try
            {
                var value = await GetAsync<T>(key);
                return value == null ? null : new Jalvitor.Udb.Mobile.Core.Models.Cache.CachedValue<T>(value);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }

        /// <summary>A feature's questions as stored under the key (new when none are).</summary>
        async Task<Jalvitor.Udb.Mobile.Core.FAQQuestionPresentationModel> GetKeyValueAsync(string key) =>
            await GetAsync<Jalvitor.Udb.Mobile.Core.FAQQuestionPresentationModel>(key) ?? new Jalvitor.Udb.Mobile.Core.FAQQuestionPresentationModel();

        /// <summary>The signed-in user's profile (null before sign-in): the sheets that list the user's accounts check it.</summary>
        Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser GetProfileSecurity() =>
            Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.ISessionSettings>().UdbUser;

        T Get<T>(string key);
        /// <summary>A block of values a flow keeps under the key (the funding intercept's account).</summary>
        T GetCodeBlock<T>(string key) => Get<T>(key);
        /// <summary>The user's bank account of that number, from the accounts the account handler reads (null when none).</summary>
        Jalvitor.Udb.Models.Accounts.BankAccount GetAccount(string accountNumber) =>
            System.Linq.Enumerable.FirstOrDefault(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Api.IAccountApiHandler>().GetBankAccounts(false).GetAwaiter().GetResult()?.Internal
                ?? System.Linq.Enumerable.Empty<Jalvitor.Udb.Models.Accounts.BankAccount>(), account => account.AccountNumber == accountNumber);
        /// <summary>The account's record kept on the device under its number (null when none is).</summary>
        Jalvitor.Udb.Models.IXDEZO.IxdeZoAccount GetIxdeZoAccount(string accountNumber) => Get<Jalvitor.Udb.Models.IXDEZO.IxdeZoAccount>(nameof(Jalvitor.Udb.Models.IXDEZO.IxdeZoAccount) + accountNumber);
        /// <summary>The value kept under the key, read and written synchronously.</summary>
        T GetValue<T>(string key) => Get<T>(key);

        /// <summary>The address answers a store keeps under its name (an empty entry before any).</summary>
        Jalvitor.Udb.Mobile.Core.Models.Cache.AddApplicantAddressResponseDataModel GetStoreData(string storeName)
            => Get<Jalvitor.Udb.Mobile.Core.Models.Cache.AddApplicantAddressResponseDataModel>(storeName) ?? new Jalvitor.Udb.Mobile.Core.Models.Cache.AddApplicantAddressResponseDataModel();
        void SetValue<T>(string key, T value) => SetAsync(key, value).GetAwaiter().GetResult();
        /// <summary>Keeps the value under the key (the secure flag: kept the same way on this device).</summary>
        void SetStorageValue<T>(string key, T value, bool secure = true) => SetValue(key, value);
        T TryGetValue<T>(string key);
        T GetPreference<T>(string key, T defaultValue);
        Task<T> GetAsync<T>(string key);
        /// <summary>The value cached under the key (the default of its type when none is).</summary>
        Task<T> GetFromCacheAsync<T>(string key) => GetAsync<T>(key);
        Task<T> RetrieveAsync<T>(string key) => GetAsync<T>(key);
        /// <summary>The signed-in user's ids (the user itself the first whose accounts it serves).</summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.Cache.UserInstanceVariables> GetUserInstanceVariables()
        {
            var user = GetProfileSecurity();
            var variables = new Jalvitor.Udb.Mobile.Core.Models.Cache.UserInstanceVariables();
            if (user != null)
                variables.UDBUserViewAccountServicingResult.Add(new Jalvitor.Udb.Mobile.Core.Models.Cache.UserAccountServicing { UdbUserId = user.UserId });
            return Task.FromResult(variables);
        }
        Task<T> GetItemAsync<T>(string key);

        /// <summary>A response kept in the store under its model's type name.</summary>
        Task<T> GetResponseItemAsync<T>() => GetItemAsync<T>(typeof(T).Name);
        Task SetAsync<T>(string key, T value);
        Task DeleteAsync(string key);
        /// <summary>
        /// The enrollment step an application reached, kept per application.
        /// </summary>
        Task SaveLastKnownStepAsync<T>(System.Guid applicationId, T step);
        Task DeleteLastKnownStepAsync(System.Guid applicationId);

        /// <summary>
        /// Reads the enrollment object kept under the key (a new one when none is), lets the update
        /// change it, and keeps it again.
        /// </summary>
        async Task<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus> SaveOrUpdateEnrollmentObject<T>(string key, System.Action<T> update) where T : class, new()
        {
            var value = await GetAsync<T>(key) ?? new T();
            update(value);
            await SetAsync(key, value);
            return Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus.Success;
        }

        /// <summary>
        /// The enrollment object kept under the key, or a new one when none is; the enrollment
        /// service keeps no answers of an application being filled in, so it is not asked.
        /// </summary>
        Task<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus> GetOrCreateEnrollmentObject<T>(string key, ref T value, Api.IEnrollApiHandler enrollmentApi = null) where T : class, new()
        {
            value = Get<T>(key) ?? new T();
            return Task.FromResult(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus.Success);
        }

        /// <summary>The titles of the enrollment wizard's steps (none when none are kept).</summary>
        async Task<System.Collections.Generic.List<string>> GetWizardTitlesList() =>
            await GetAsync<System.Collections.Generic.List<string>>(Jalvitor.Udb.Mobile.Core.Utilities.Infra.WizardTitles) ?? new System.Collections.Generic.List<string>();

        /// <summary>The value kept under the key (the default of its type when none is).</summary>
        Task<T> GetItem<T>(string key) => GetItemAsync<T>(key);

        /// <summary>Keeps the value under the key.</summary>
        void SaveItem<T>(string key, T value) => SetValue(key, value);

        /// <summary>Records the value (a page opened) in the user's list kept under the bundle.</summary>
        void SetLocalStorage(string bundle, string value, string userId)
        {
            var values = Get<System.Collections.Generic.List<string>>(bundle + userId) ?? new System.Collections.Generic.List<string>();
            if (!values.Contains(value))
            {
                values.Add(value);
                SetValue(bundle + userId, values);
            }
        }

        /// <summary>The text kept under the key (null when none is).</summary>
        Task<string> GetPlainLocalStorageAsync(string key) => GetAsync<string>(key);

        /// <summary>The app's cache kept on the device (a new one when none is).</summary>
        Jalvitor.Udb.Mobile.Core.Models.Cache.AppCacheData GetAppCacheData() =>
            Get<Jalvitor.Udb.Mobile.Core.Models.Cache.AppCacheData>(nameof(Jalvitor.Udb.Mobile.Core.Models.Cache.AppCacheData)) ?? new Jalvitor.Udb.Mobile.Core.Models.Cache.AppCacheData();

        /// <summary>Keeps the app's cache on the device.</summary>
        Jalvitor.Udb.Mobile.Core.Models.Cache.StorageResult SaveAppCacheData(Jalvitor.Udb.Mobile.Core.Models.Cache.AppCacheData data)
        {
            SetValue(nameof(Jalvitor.Udb.Mobile.Core.Models.Cache.AppCacheData), data);
            return new Jalvitor.Udb.Mobile.Core.Models.Cache.StorageResult { LocalStorageStatus = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus.Success };
        }

        /// <summary>
        /// The managed portfolio enrolment's values kept on the device under their model's name: the
        /// trading financial information, the goal workflows and the investment goal (not found when none is kept).
        /// </summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.Cache.StorageReadResult<Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformation>> GetFinancialInfoCourseAsync()
            => new Jalvitor.Udb.Mobile.Core.Models.Cache.StorageReadResult<Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformation>(await GetCacheObjectAsync<Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformation>());
        async Task<Jalvitor.Udb.Mobile.Core.Models.Cache.StorageReadResult<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalWorkflow>>> GetGoalWorkflowAsync()
            => new Jalvitor.Udb.Mobile.Core.Models.Cache.StorageReadResult<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalWorkflow>>(await GetAsync<System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalWorkflow>>(nameof(Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.GoalWorkflow)));
        async Task<Jalvitor.Udb.Mobile.Core.Models.Cache.StorageReadResult<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestmentGoalResponseDataModel>> GetInvestmentGoalAsync()
            => new Jalvitor.Udb.Mobile.Core.Models.Cache.StorageReadResult<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestmentGoalResponseDataModel>(await GetCacheObjectAsync<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestmentGoalResponseDataModel>());
        /// <summary>Whether the managed portfolio's application kept on the device is the one of that id (Available), else Failed.</summary>
        async Task<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus> HasPortfolioBeenCreatedAsync(System.Guid applicationPortfolioId)
            => (await GetCacheObjectAsync<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio>())?.Id == applicationPortfolioId
                ? Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus.Available
                : Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LocalStorageStatus.Failed;
        /// <summary>The managed portfolio's application kept on the device, with its products (the product named among them).</summary>
        async Task<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio> GetApplicationPortfolioAsync(System.Guid applicationPortfolioId, string productName)
        {
            var portfolio = await GetCacheObjectAsync<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio>();
            return portfolio?.Id == applicationPortfolioId ? portfolio : null;
        }
        /// <summary>The object kept under its type's name (null when none is).</summary>
        Task<T> GetCacheObjectAsync<T>() => GetAsync<T>(typeof(T).Name);

        /// <summary>The managed portfolio's risk questions session, kept in the local store by name.</summary>
        string RiskQuestion { get => Get<string>(nameof(RiskQuestion)); set => SetValue(nameof(RiskQuestion), value); }
        string RiskDisplayedName { get => Get<string>(nameof(RiskDisplayedName)); set => SetValue(nameof(RiskDisplayedName), value); }
        string RiskQuestionAnswer { get => Get<string>(nameof(RiskQuestionAnswer)); set => SetValue(nameof(RiskQuestionAnswer), value); }
        System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.RiskQuestionAnswers> ApplicationPortfolioRiskQuestion { get => Get<System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.RiskQuestionAnswers>>(nameof(ApplicationPortfolioRiskQuestion)); set => SetValue(nameof(ApplicationPortfolioRiskQuestion), value); }
        string EnrollmentJWT { get => Get<string>(nameof(EnrollmentJWT)); set => SetValue(nameof(EnrollmentJWT), value); }
        Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio ApplicationPortfolioModel { get => Get<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio>(nameof(ApplicationPortfolioModel)); set => SetValue(nameof(ApplicationPortfolioModel), value); }
        Jalvitor.Udb.Mobile.Core.Models.BuildWealthProduct BuildWealthProductValue { get => Get<Jalvitor.Udb.Mobile.Core.Models.BuildWealthProduct>(nameof(BuildWealthProductValue)) ?? new Jalvitor.Udb.Mobile.Core.Models.BuildWealthProduct(); set => SetValue(nameof(BuildWealthProductValue), value); }
        Jalvitor.Udb.Mobile.Models.Enrollment.TaskTypeIdIndicator InvestmentExperienceTaskType { get => Get<Jalvitor.Udb.Mobile.Models.Enrollment.TaskTypeIdIndicator>(nameof(InvestmentExperienceTaskType)); set => SetValue(nameof(InvestmentExperienceTaskType), value); }
        string ResponseAnswerList { get => Get<string>(nameof(ResponseAnswerList)); set => SetValue(nameof(ResponseAnswerList), value); }
        System.Guid ApplicationPortfolioGuid { get => Get<System.Guid>(nameof(ApplicationPortfolioGuid)); set => SetValue(nameof(ApplicationPortfolioGuid), value); }
        System.Guid RiskQuestionGuid { get => Get<System.Guid>(nameof(RiskQuestionGuid)); set => SetValue(nameof(RiskQuestionGuid), value); }
        string InvestmentExperience { get => Get<string>(nameof(InvestmentExperience)); set => SetValue(nameof(InvestmentExperience), value); }

        /// <summary>The session's investment experience, risk question display name and risk question, read again.</summary>
        string GetInvestmentExperience() => InvestmentExperience;
        string GetRiskQuestionDisplayName() => RiskDisplayedName;
        string GetRiskQuestion() => RiskQuestion;
        /// <summary>A value as JSON, and JSON kept under a key.</summary>
        string Serialize(object value) => Newtonsoft.Json.JsonConvert.SerializeObject(value);
        Task StoreAsync(string key, string json) => SetAsync(key, json);
    }
}
