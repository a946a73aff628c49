using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The app's named preferences, each kept under its own key through the preferences service;
    /// objects are kept as JSON. A value never stored reads as its default.
    /// </summary>
    public static class PreferencesServiceExtensions
    {
        const string ApplicationTokenKey = "ApplicationToken";
        const string ApplicationTokenDateStoredKey = "ApplicationTokenDateStored";
        const string VisitedPagesKey = "VisitedPages";

        extension(IPreferencesService preferences)
        {
            /// <summary>
            /// Whether the onboarding is to be shown.
            /// </summary>
            public bool HasToShowOnboarding
            {
                get => preferences.Get("HasToShowOnboarding", false);
                set => preferences.Set("HasToShowOnboarding", value);
            }
        }

        /// <summary>
        /// The signed-in user's id (their user name to the back end), null before a sign-in.
        /// </summary>
        public static string GetUserId(this IPreferencesService preferences)
            => Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Identity?.Backend?.AuthenticationInfo?.Claims?.Username;

        public static void SetClickNotificationUrl(this IPreferencesService preferences, string url)
            => preferences.Set("ClickNotificationUrl", url ?? string.Empty);

        public static void SetStackTraceBeforeSleep(this IPreferencesService preferences, string lastPage)
            => preferences.Set("StackTraceBeforeSleep", lastPage ?? string.Empty);

        public static string GetStackTraceBeforeSleep(this IPreferencesService preferences)
            => preferences.Get("StackTraceBeforeSleep", string.Empty);

        /// <summary>
        /// True once the first-start setup has run (SetDidInitialSetup).
        /// </summary>
        public static bool CleanAppWasInitializedFirstTime(this IPreferencesService preferences)
            => preferences.Get("DidInitialSetup", false);

        public static void SetDidInitialSetup(this IPreferencesService preferences)
            => preferences.Set("DidInitialSetup", true);

        public static void SetUserRole(this IPreferencesService preferences, UserRoleVm role)
            => preferences.Set("UserRole", role.ToString());

        public static UserRoleVm GetUserRole(this IPreferencesService preferences)
            => Enum.TryParse(preferences.Get("UserRole", string.Empty), out UserRoleVm role) ? role : UserRoleVm.ANONYMOUS_USER;

        public static void SetIsBrivodorImplemented(this IPreferencesService preferences, bool value)
            => preferences.Set("IsBrivodorImplemented", value);

        public static void SetIsWalletFlow(this IPreferencesService preferences, bool value)
            => preferences.Set("IsWalletFlow", value);

        public static void SetIfComingBackFromBRIVODOR(this IPreferencesService preferences, bool value)
            => preferences.Set("IsComingBackFromBRIVODOR", value);

        public static void SetSequenceVerification(this IPreferencesService preferences, string sequenceId)
            => preferences.Set("BehavioralServiceSequenceID", sequenceId ?? string.Empty);

        public static void SetAdaAccessibility(this IPreferencesService preferences, bool value)
            => preferences.Set("AdaAccessibility", value);

        /// <summary>
        /// Starts the user's session time span now.
        /// </summary>
        public static void SetUserDeviceTimeSpanNow(this IPreferencesService preferences)
            => preferences.Set("UserDeviceTimeSpan", DateTime.Now);

        public static ApplicationConfig GetApplicationConfig(this IPreferencesService preferences)
            => Read<ApplicationConfig>(preferences, nameof(ApplicationConfig));

        public static void SetApplicationConfig(this IPreferencesService preferences, ApplicationConfig config)
            => preferences.Set(nameof(ApplicationConfig), JsonConvert.SerializeObject(config));

        /// <summary>
        /// The stored token with the date it was stored; null when none is stored or its date was
        /// removed.
        /// </summary>
        public static ApplicationToken GetApplicationToken(this IPreferencesService preferences)
        {
            var token = Read<ApplicationToken>(preferences, ApplicationTokenKey);
            var dateStored = preferences.Get(ApplicationTokenDateStoredKey, string.Empty);
            if (token == null || !long.TryParse(dateStored, NumberStyles.Integer, CultureInfo.InvariantCulture, out var binary))
                return null;
            token.DateStored = DateTime.FromBinary(binary);
            return token;
        }

        public static void SetApplicationToken(this IPreferencesService preferences, ApplicationToken token, DateTime dateStored)
        {
            preferences.Set(ApplicationTokenKey, JsonConvert.SerializeObject(token));
            preferences.Set(ApplicationTokenDateStoredKey, dateStored.ToBinary().ToString(CultureInfo.InvariantCulture));
        }

        public static void RemoveApplicationTokenDateStored(this IPreferencesService preferences)
            => preferences.Remove(ApplicationTokenDateStoredKey);

        /// <summary>
        /// The stored text under the key; false when there is none.
        /// </summary>
        public static bool TryGetValue(this IPreferencesService preferences, string key, out string value)
        {
            value = preferences.Get(key, (string)null);
            return value != null;
        }

        /// <summary>
        /// The text store's text of the key; false when it holds none.
        /// </summary>
        public static bool TryGetValue(this Helpers.IResourceManager resources, string key, out string value)
            => (value = resources.GetResourceText(key)) != null;

        public static string GetUserName(this IPreferencesService preferences)
            => preferences.Get("UserName", string.Empty);

        public static string GetTouchIdAccessMode(this IPreferencesService preferences)
            => preferences.Get("TouchIdAccessMode", string.Empty);

        /// <summary>
        /// The session codes stored for the users who signed in on this device, by session key.
        /// </summary>
        public static IDictionary<string, string> GetSessionCode(this IPreferencesService preferences)
            => Read<Dictionary<string, string>>(preferences, "SessionCode") ?? new Dictionary<string, string>();

        public static bool GetBiometricStatus(this IPreferencesService preferences, string sessionKey)
            => preferences.Get("BiometricStatus_" + sessionKey, false);

        public static bool IsLoginLocationVisited(this IPreferencesService preferences)
            => Read<List<string>>(preferences, VisitedPagesKey)?.Contains("login") ?? false;

        /// <summary>
        /// Forgets the pages visited, as at a fresh start on the login page.
        /// </summary>
        public static void InitializePages(this IPreferencesService preferences)
            => preferences.Remove(VisitedPagesKey);

        public static PreferenceSavedLogin? GetAuthenticationLevel(this IPreferencesService preferences)
            => Enum.TryParse(preferences.Get("AuthenticationLevel", string.Empty), out PreferenceSavedLogin level) ? level : null;

        public static ConnectionStatusPreference ConnectionStatus(this IPreferencesService preferences)
            => Read<ConnectionStatusPreference>(preferences, "ConnectionStatus") ?? new ConnectionStatusPreference();

        public static string GetLanguage(this IPreferencesService preferences)
            => preferences.Get("Language", string.Empty);

        public static bool VerticalsAreLoaded(this IPreferencesService preferences)
            => preferences.Get("VerticalsAreLoaded", false);

        public static string GetDataCaptureMigrated(this IPreferencesService preferences)
            => preferences.Get("DataCaptureMigrated", string.Empty);

        /// <summary>
        /// Text is kept as it is, anything else as JSON.
        /// </summary>
        public static void SavePreference<T>(this IPreferencesService preferences, string key, T value)
        {
            if (value is string text)
                preferences.Set(key, text);
            else if (value == null)
                preferences.Remove(key);
            else
                preferences.Set(key, JsonConvert.SerializeObject(value));
        }

        public static Task<T> GetPreferenceAsync<T>(this IPreferencesService preferences, string key)
            => Task.FromResult(typeof(T) == typeof(string) ? (T)(object)preferences.Get(key, (string)null) : Read<T>(preferences, key));

        /// <summary>
        /// The sign-in's answer about the member; null when none is kept.
        /// </summary>
        public static Models.LoginResponse GetLoginResponse(this IPreferencesService preferences)
            => Read<Models.LoginResponse>(preferences, "LoginResponse");

        static T Read<T>(IPreferencesService preferences, string key)
        {
            var json = preferences.Get(key, (string)null);
            return string.IsNullOrEmpty(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
