/*
 * Builds the app's real container over a preferences folder created fresh in the temp directory
 * for each test instance, then resolves services from it. The constructor points
 * Preferences.Folder at that folder before creating the container. Dispose restores the previous
 * folder and deletes the new one, so values written by one test never reach another. The tests
 * cover per-user default-state flags, the page-update list and the forwarding of text lookups to a
 * localization store.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The core services the app's container hands out: the tabs' default-state flags kept per
    /// user, the pages to update kept by name, and the text lookups forwarded to the store.
    /// </summary>
    [Collection("Preferences store")]
    public sealed class CoreServicesTests : IDisposable
    {
        /// <summary>
        /// Captured when the instance is built, before the constructor changes the folder, so
        /// Dispose can put the original back.
        /// </summary>
        private readonly string _previousFolder = Preferences.Folder;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));
        private readonly IAppContainer _container;

        public CoreServicesTests()
        {
            // Set before the container is built, so services it creates see the temporary folder.
            Preferences.Folder = _folder;
            _container = AppContainer.Create();
        }

        public void Dispose()
        {
            Preferences.Folder = _previousFolder;
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void DefaultStateIsKeptPerTabAndPerLoggedInUser()
        {
            var preferences = _container.Resolve<IPreferencesService>();
            var defaultState = _container.Resolve<IDefaultStateService>();

            // The default-state flag is kept under the logged-in user id stored here; switching
            // the id to 1002 below makes the Bank flag read false again.
            preferences.Set(CacheKeys.LoggedIdUser, "1001");
            defaultState.SetPreferences(TabEnum.Bank, true);

            Assert.True(defaultState.DefaultStateHasBeenDisplayed(TabEnum.Bank));
            Assert.False(defaultState.DefaultStateHasBeenDisplayed(TabEnum.Invest));

            preferences.Set(CacheKeys.LoggedIdUser, "1002");
            Assert.False(defaultState.DefaultStateHasBeenDisplayed(TabEnum.Bank));
        }

        [Fact]
        public void PagesAreKeptOncePerNameAndFlaggedByName()
        {
            var service = (NotifyToUpdateService)_container.Resolve<INotifyToUpdateService>();
            var pages = new List<NotifyToUpdateModel>();
            // The service's list is replaced with this local one so the test can inspect its
            // contents directly.
            service.PagesToUpdate = pages;

            service.AddUpdatePages(new NotifyToUpdateModel { PageName = "Accounts" });
            // The second Accounts entry is not added because a page with that name is already
            // held, while Transfers is new and is added.
            service.AddUpdatePages(new List<NotifyToUpdateModel> { new NotifyToUpdateModel { PageName = "Accounts" }, new NotifyToUpdateModel { PageName = "Transfers" } });
            service.UpdateNeedsUpdateFlag("Transfers", true);
            // A name that is not in the list changes nothing and raises no error.
            service.UpdateNeedsUpdateFlag("Unknown", true);

            Assert.Equal(new[] { "Accounts", "Transfers" }, pages.ConvertAll(p => p.PageName));
            Assert.False(pages[0].NeedsUpdate);
            Assert.True(pages[1].NeedsUpdate);
        }

        [Fact]
        public void TextLookupsGoToTheStoreGivenByInitOrByTheImplementationProperty()
        {
            var service = _container.Resolve<ITextLocalizationService>();
            var first = new Store("a");
            service.Init(first);

            Assert.Equal("a:Title", service.GetString("Title"));
            Assert.Equal("a:Title", service["Title"]);
            service.SetCulture(new CultureInfo("es-ES"));
            Assert.Equal("es-ES", first.Culture.Name);

            ((TextLocalizationService)service).TextLocalizationImpl = new Store("b");
            Assert.Equal("b:Error", service.GetLocalization("Error"));
        }

        /// <summary>
        /// Localization store that answers every lookup with its own name, a colon and the key, so
        /// each result shows which store served it.
        /// </summary>
        private sealed class Store : ITextLocalization
        {
            private readonly string _name;
            public Store(string name) => _name = name;
            public CultureInfo Culture { get; private set; }
            public void SetCulture(CultureInfo culture) => Culture = culture;
            public string GetText(string key) => $"{_name}:{key}";
            public string GetString(string key) => $"{_name}:{key}";
            public string GetLocalization(string key) => $"{_name}:{key}";
        }
    }
}
