/*
 * Exercises PreferencesService on a fresh temporary folder per test: the constructor points the
 * static Preferences.Folder there, and Dispose puts the earlier folder back and deletes the
 * temporary one. One test stores an application token with its stored time, compares it with times
 * in and after that day, then removes the stored date and finds no token. The other reads a clean
 * store's defaults, writes the setup and onboarding flags and reads them back.
 */
using System;
using System.IO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's named preferences that its start reads and writes, kept through the preferences
    /// service's store.
    /// </summary>
    [Collection("Preferences store")]
    public sealed class AppPreferencesTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body replaces the folder, so this holds
        /// the value the collection's other tests expect to get back.
        /// </summary>
        private readonly string _previousFolder = Preferences.Folder;
        /// <summary>
        /// A unique name per instance, so no two tests share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));
        private readonly PreferencesService _preferences = new PreferencesService();

        public AppPreferencesTests() => Preferences.Folder = _folder;

        public void Dispose()
        {
            Preferences.Folder = _previousFolder;
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void Application_token_is_good_for_the_day_it_was_stored_and_gone_once_its_date_is_removed()
        {
            Assert.Null(_preferences.GetApplicationToken());

            _preferences.SetApplicationToken(new ApplicationToken("2026-01-05 10:00:00", "secret"), new DateTime(2026, 1, 5, 10, 0, 0, DateTimeKind.Local));
            var token = _preferences.GetApplicationToken();

            Assert.Equal("secret", token.SecretId);
            // The token holds through the rest of its stored day and counts as older than a time
            // just past that day's end.
            Assert.False(token < new DateTime(2026, 1, 5, 23, 59, 0));
            Assert.True(token < new DateTime(2026, 1, 6, 0, 1, 0));
            Assert.Equal(DateTimeKind.Local, token.Kind);

            _preferences.RemoveApplicationTokenDateStored();
            Assert.Null(_preferences.GetApplicationToken());
        }

        [Fact]
        public void First_start_setup_role_and_onboarding_are_read_back_as_stored()
        {
            Assert.False(_preferences.CleanAppWasInitializedFirstTime());
            Assert.Equal(UserRoleVm.ANONYMOUS_USER, _preferences.GetUserRole());
            Assert.Null(_preferences.GetAuthenticationLevel());

            _preferences.SetDidInitialSetup();
            _preferences.HasToShowOnboarding = true;
            Preferences.Folder = _folder; // the next reads come from the files

            Assert.True(_preferences.CleanAppWasInitializedFirstTime());
            Assert.True(_preferences.HasToShowOnboarding);
            Assert.False(_preferences.TryGetValue(PreferencesConstants.SelfieAccessToken, out _));
        }
    }
}
