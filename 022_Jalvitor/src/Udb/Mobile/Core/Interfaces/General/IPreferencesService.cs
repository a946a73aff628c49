namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The app's small settings, kept across launches; a shared name selects a separate store.
    /// </summary>
    public interface IPreferencesService
    {
        void Clear();
        void Clear(string sharedName);
        void Set<T>(string key, T value);
        void SetValue<T>(string key, T value) => Set(key, value);
        void Set<T>(string key, T value, string sharedName);
        System.Threading.Tasks.Task SetAsync<T>(string key, T value);
        System.Threading.Tasks.Task SetStringAsync(string key, string value);
        string Get(string key, string defaultValue);
        bool Get(string key, bool defaultValue);
        int Get(string key, int defaultValue);
        bool IsKeySet(string key);
        void Remove(string key);
        void Remove(string key, string sharedName);

        // The trade flow's flags (PreferenceKeys): each is a yes or no, no until saved.
        void SaveValue(string key, bool? value) => Set(key, value ?? false);
        System.Threading.Tasks.Task<object> GetValueAsync(string key) => System.Threading.Tasks.Task.FromResult<object>(Get(key, false));

        /// <summary>
        /// The settings the settings list shows: the sign-in choice saved under SigninPrefChoice.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings.SignInPreferenceType> GetSettings()
            => System.Threading.Tasks.Task.FromResult((Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings.SignInPreferenceType)Get(Jalvitor.Udb.Mobile.Core.Utilities.PreferenceConstants.SigninPrefChoice, Jalvitor.Udb.Mobile.Core.Utilities.PreferenceConstants.SigninPrefChoiceDefault));
    }
}
