using System;
using System.IO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The greeting's rules: the hour picks the greeting, the stored first name is title-cased with
    /// its underscores as spaces, and a customer whose name is not stored is greeted without one.
    /// </summary>
    [Collection("Preferences store")]
    public sealed class GreetingTileTests : IDisposable
    {
        private readonly string _previousFolder = Preferences.Folder;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));

        public GreetingTileTests() => Preferences.Folder = _folder;

        public void Dispose()
        {
            Preferences.Folder = _previousFolder;
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void The_hour_picks_the_greeting_and_the_stored_first_name_follows_it()
        {
            IPreferencesService preferences = new PreferencesService();
            var greeting = new GreetingTileViewModel(null, preferences);
            Assert.Equal(string.Empty, greeting.Info.Description2);

            preferences.FirstName = "MARY_ANN";
            greeting.SetWishText(8);
            Assert.Equal("Good morning ", greeting.Info.Description1);
            Assert.Equal("Mary Ann .", greeting.Info.Description2);

            greeting.SetWishText(23);
            Assert.Equal("Good evening ", greeting.Info.Description1);
            greeting.SetWishText(3);
            Assert.Equal("Good night ", greeting.Info.Description1);
        }
    }
}
