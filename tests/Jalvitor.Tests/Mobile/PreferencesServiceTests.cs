using System;
using System.IO;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Preferences keep the supported values per shared name in files under the app data folder, so
    /// they are read back after the store is loaded again; other types are not stored.
    /// </summary>
    [Collection("Preferences store")]
    public sealed class PreferencesServiceTests : IDisposable
    {
        private readonly string _previousFolder = Preferences.Folder;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));
        private readonly PreferencesService _preferences = new PreferencesService();

        public PreferencesServiceTests() => Preferences.Folder = _folder;

        public void Dispose()
        {
            Preferences.Folder = _previousFolder;
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void ValuesOutliveReloadAndSharedNamesAreSeparate()
        {
            _preferences.Set("user", "jdoe");
            _preferences.Set("pin_enabled", true);
            _preferences.Set("user", "other", "secondary");

            Preferences.Folder = _folder; // drops what was read: the next reads come from the files

            Assert.Equal("jdoe", _preferences.Get("user", ""));
            Assert.True(_preferences.Get("pin_enabled", false));
            Assert.Equal("other", Preferences.Get("user", "", "secondary"));
        }

        [Fact]
        public void RemoveAndClearForgetValuesOfTheirStoreOnly()
        {
            _preferences.Set("a", "1");
            _preferences.Set("b", "2");
            _preferences.Set("a", "3", "secondary");

            _preferences.Remove("a");
            Assert.Null(_preferences.Get("a", null));
            Assert.Equal("2", _preferences.Get("b", null));

            _preferences.Clear();
            Assert.Null(_preferences.Get("b", null));
            Assert.Equal("3", Preferences.Get("a", null, "secondary"));
        }

        [Fact]
        public void UnsupportedValuesAndWrongKindsReadAsDefault()
        {
            _preferences.Set("amount", 12.5m);
            _preferences.Set("flag", "not a flag");

            Assert.Null(_preferences.Get("amount", null));
            Assert.True(_preferences.Get("flag", true));
        }
    }
}
