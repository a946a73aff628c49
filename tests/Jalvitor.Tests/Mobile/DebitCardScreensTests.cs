/*
 * Checks the debit card activity history page against the app's real container on a headless
 * Xamarin.Forms platform. The constructor saves the current Device.PlatformServices and installs
 * HeadlessPlatform. It then builds the container with a UdbManagerService on default settings and
 * IErrorService from Recorder.Of, initializes ViewModelLocator and starts the navigation service.
 * Dispose puts the saved platform back. The test stores a history model in local storage under a
 * key, binds a new page, passes that key as a query attribute, fires Appearing and reads the rows
 * the view model built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.DebitCards;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.DebitCards.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The debit card screens, bound to their view models from the app's container.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DebitCardScreensTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly AppContainer _container;
        private readonly NavigationService _navigation;

        public DebitCardScreensTests()
        {
            // Xamarin.Forms throws InvalidOperationException when no platform has been set. That
            // case is kept as null, so Dispose restores the unset state.
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            _container = (AppContainer)AppContainer.Create();
            _container.RegisterSingleton<IUdbManagerService>(() => new UdbManagerService(new UdbClientSettings()));
            _container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            ViewModelLocator.Initialize(_container);
            _navigation = (NavigationService)_container.Resolve<INavigationService>();
            _navigation.Init();
        }

        /// <summary>
        /// Restoring the earlier platform keeps HeadlessPlatform from leaking into other tests in
        /// the same "Xamarin.Forms device" collection.
        /// </summary>
        public void Dispose() => Device.PlatformServices = _previous;

        [Fact]
        public async Task The_activity_history_page_lists_the_activity_stored_under_the_key_it_is_given()
        {
            // Seeds the store under "card-history". The same key is handed to the view model
            // below, and only what is stored there is expected in the list.
            await _container.Resolve<ILocalStorageManager>().SetAsync("card-history", new DebitCardHistoryDataModel
            {
                Model = new[] { new DebitCardActivityResponse { Description = "Card turned OFF", Status = "Done", ActionType = DebitCardActions.TurnOffCard } },
            });
            var page = new DebitCardsAllActivityHistoryPage();
            _navigation.BindViewModel(page);
            var viewModel = (DebitCardsAllActivityHistoryViewModel)page.BindingContext;

            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { { NavigationParameter.QueutKeyKey, "card-history" } });
            // Appearing is sent only after the query attribute is applied. The rows are read
            // straight afterwards, with no wait.
            page.SendAppearing();

            var row = Assert.Single(viewModel.DebitCardHistoryItems);
            // The single stored activity gives one row: Description shows as both Title and
            // AcivityStatus, and Status becomes CardStatusMessage.
            Assert.Equal(("Card turned OFF", "Done", "Card turned OFF"), (row.Title, row.CardStatusMessage, row.AcivityStatus));
        }
    }
}
