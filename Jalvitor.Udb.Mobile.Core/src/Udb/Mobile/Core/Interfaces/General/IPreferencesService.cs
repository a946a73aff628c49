namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The app's small settings, kept across launches; a shared name selects a separate store.
    /// </summary>
    public interface IPreferencesService
    {
        /// <summary>Whether the recipients must be loaded again, and the user's notification preferences.</summary>
        bool NeedToLoadData { get => Get(nameof(NeedToLoadData), false); set => Set(nameof(NeedToLoadData), value); }

        /// <summary>Whether the user turned the feature flag on for this device (kept under its name).</summary>
        bool IsUserOverridingFeatureFlagWithBool(string featureFlag) => Get(featureFlag, false);
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.UserNotificationPreferences> GetPreferences()
            => System.Threading.Tasks.Task.FromResult(new Jalvitor.Udb.Mobile.Core.Models.UserNotificationPreferences
            {
                IsPortfolioValueChange = IsKeySet(nameof(Jalvitor.Udb.Mobile.Core.Models.UserNotificationPreferences.IsPortfolioValueChange)) ? Get(nameof(Jalvitor.Udb.Mobile.Core.Models.UserNotificationPreferences.IsPortfolioValueChange), false) : (bool?)null
            });

        /// <summary>
        /// A preference's value (a flag, number or text), or the default given; a preference
        /// removed; the values the screens' forms kept (their own store, "PageForm") cleared; and
        /// whether the profile is being edited from the account's settings.
        /// </summary>
        T GetPreferenceValue<T>(string key, T defaultValue)
            => typeof(T) == typeof(bool) ? (T)(object)Get(key, (bool)(object)defaultValue)
             : typeof(T) == typeof(int) ? (T)(object)Get(key, (int)(object)defaultValue)
             : (T)(object)Get(key, (string)(object)defaultValue);

        /// <summary>The preference kept under the key (its type's default when none is).</summary>
        System.Threading.Tasks.Task<T> GetPreferenceValueAsync<T>(string key) => System.Threading.Tasks.Task.FromResult(GetPreferenceValue<T>(key, default));
        void DeleteValue(string key) => Remove(key);
        void ClearValue(string key) => Remove(key);
        void ClearPageFormPreferences() => Clear("PageForm");
        bool IsFromMyAccountEditProfile
        {
            get => Get(nameof(IsFromMyAccountEditProfile), false);
            set => Set(nameof(IsFromMyAccountEditProfile), value);
        }

        /// <summary>
        /// Whether the biometrics prompt is still to be shown after sign-in, the user who signed in
        /// last, and that user's biometric sign-in offer turned off (each kept in the preferences).
        /// </summary>
        bool IsBiometicInterceptActive() => Get("BiometicInterceptFlag", false);
        void SetBiometicInterceptFlag(bool value) => Set("BiometicInterceptFlag", value);
        Jalvitor.Udb.Mobile.Core.Models.LastLoginContext GetLastLoginUser() => CurrentUserLoggin;
        void DisableBiometricDialog(Jalvitor.Udb.Mobile.Core.Models.LastLoginContext user) => Set("BiometricDialogDisabled_" + user?.UserName, true);

        /// <summary>
        /// The device's time zone the history entries are stamped with: its standard offset from UTC
        /// in hours, and whether daylight saving time is in force now (one hour more).
        /// </summary>
        bool? DayLightSavingTime => System.TimeZoneInfo.Local.IsDaylightSavingTime(System.DateTime.Now);
        double? UtcOffset => System.TimeZoneInfo.Local.BaseUtcOffset.TotalHours;

        /// <summary>The app's folder for files, and a document saved there.</summary>
        string FileDirectory => Xamarin.Essentials.FileSystem.AppDataDirectory;
        System.Threading.Tasks.Task SaveDocumentInSecurityRoute(string fileName, string filePath, byte[] data) => System.IO.File.WriteAllBytesAsync(filePath, data);

        void Clear();
        void Clear(string sharedName);
        void Set<T>(string key, T value);
        void SetValue<T>(string key, T value) => Set(key, value);
        void Set<T>(string key, T value, string sharedName);
        System.Threading.Tasks.Task SetAsync<T>(string key, T value);
        System.Threading.Tasks.Task SetStringAsync(string key, string value);
        string Get(string key, string defaultValue);
        string GetValueOrDefault(string key, string defaultValue) => Get(key, defaultValue);
        bool Get(string key, bool defaultValue);
        /// <summary>Whether a value is kept under the key; the value kept as JSON, and kept.</summary>
        System.Threading.Tasks.Task<bool> HasKey(string key) => System.Threading.Tasks.Task.FromResult(Get(key, (string)null) != null);
        System.Threading.Tasks.Task<T> Get<T>(string key) => System.Threading.Tasks.Task.FromResult(Get(key, (string)null) is string json ? Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json) : default);
        System.Threading.Tasks.Task Add<T>(string key, T value) => SetStringAsync(key, Newtonsoft.Json.JsonConvert.SerializeObject(value));
        /// <summary>Whether alerts go by text message and by e-mail, as the alert screens keep it.</summary>
        bool SMSAlertsStatus { get => Get(Jalvitor.Udb.Mobile.Core.Utilities.Constants.PreferenceKeys.ALERTS_NOTIFICATION_VIA_SMS, false); set => Set(Jalvitor.Udb.Mobile.Core.Utilities.Constants.PreferenceKeys.ALERTS_NOTIFICATION_VIA_SMS, value); }
        bool EmailIsEnabled { get => Get(Jalvitor.Udb.Mobile.Core.Utilities.Constants.PreferenceKeys.ALERTS_NOTIFICATION_VIA_EMAIL, false); set => Set(Jalvitor.Udb.Mobile.Core.Utilities.Constants.PreferenceKeys.ALERTS_NOTIFICATION_VIA_EMAIL, value); }
        int Get(string key, int defaultValue);
        int GetValue(string key, int defaultValue) => Get(key, defaultValue);
        string GetValue(string key, string defaultValue) => Get(key, defaultValue);
        /// <summary>The text kept under the key, as the type asked for (null when none is kept).</summary>
        T GetValue<T>(string key) => (T)System.Convert.ChangeType(Get(key, (string)null), typeof(T));
        string GetValue(string key) => Get(key, (string)null);
        bool IsKeySet(string key);

        /// <summary>
        /// Whether the mobile token page shows at the next sign-in (kept under its own name).
        /// </summary>
        void ShowMobileTokenPage(bool show) => Set(nameof(ShowMobileTokenPage), show);

        /// <summary>
        /// Whether the member takes the bank's offer (kept under its name); the credit score tile
        /// then shows only a fresh cached score.
        /// </summary>
        System.Threading.Tasks.Task<bool> GetOfferBB() => System.Threading.Tasks.Task.FromResult(Get(nameof(GetOfferBB), false));
        void Remove(string key);
        void RemoveValue(string key) => Remove(key);
        System.Threading.Tasks.Task DestroyAsync(string key)
        {
            Remove(key);
            return System.Threading.Tasks.Task.CompletedTask;
        }
        void Remove(string key, string sharedName);

        // The trade flow's flags (PreferenceKeys): each is a yes or no, no until saved.
        void SaveValue(string key, bool? value) => Set(key, value ?? false);
        System.Threading.Tasks.Task<object> GetValueAsync(string key) => System.Threading.Tasks.Task.FromResult<object>(Get(key, false));

        /// <summary>
        /// The settings the settings list shows: the sign-in choice saved under SigninPrefChoice.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings.SignInPreferenceType> GetSettings()
            => System.Threading.Tasks.Task.FromResult((Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings.SignInPreferenceType)Get(Jalvitor.Udb.Mobile.Core.Utilities.PreferenceConstants.SigninPrefChoice, Jalvitor.Udb.Mobile.Core.Utilities.PreferenceConstants.SigninPrefChoiceDefault));

        /// <summary>Whether the quotes of a kind of instrument are shown delayed (no until saved).</summary>
        bool GetMarketDelayMode(string nodeLabel) => Get(nodeLabel, false);

        /// <summary>The signed-in user as the device keeps the last sign-in (an empty one when none is kept).</summary>
        Jalvitor.Udb.Mobile.Core.Models.LastLoginContext CurrentUserLoggin
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalCacheHelper>().GetLastLogin().Result ?? new Jalvitor.Udb.Mobile.Core.Models.LastLoginContext();

        /// <summary>The single sign-on transfer's cookie, kept while a transfer started elsewhere is open (null: none).</summary>
        string SSOTransferTempCookie
        {
            get => Get(nameof(SSOTransferTempCookie), (string)null);
            set => Set(nameof(SSOTransferTempCookie), value);
        }

        /// <summary>
        /// The accounts the move-money sheets list, as kept for the flow; while none are kept, the
        /// user's own accounts as the app holds them.
        /// </summary>
        System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.MoveMoney.BankAccountExtended> MoveMoneyAccounts
        {
            get => Get(nameof(MoveMoneyAccounts), (string)null) is string json
                ? Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.MoveMoney.BankAccountExtended>>(json)
                : Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IMoveMoneyHelper>().TryGetInternalAccounts(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.PaymentType.TransferTo).SelectAccountViewModels;
            set => Set(nameof(MoveMoneyAccounts), Newtonsoft.Json.JsonConvert.SerializeObject(value));
        }

        /// <summary>The layout text of the goal time horizon's information popup (its entry of the text store when none is kept).</summary>
        string GetGoalTimeHorizonLayout() => Get(nameof(GetGoalTimeHorizonLayout), global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance["GoalTimeHorizonLayout"]);

        /// <summary>Keeps the value under the key, replacing the one kept.</summary>
        void AddOrReplace<T>(string key, T value) => Set(key, value);

        /// <summary>Whether the document of the key was read (its flag kept under the key).</summary>
        bool HaveRead(string key) => Get(key, false);
    }
}
