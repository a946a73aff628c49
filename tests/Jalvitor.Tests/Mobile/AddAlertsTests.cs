/*
 * Binds AddAlertsPage to its view model through a NavigationService built by hand. The page
 * reaches a local HTTP server through a UdbManagerService set to the Local environment. Each case
 * sets up the server's reply, the manager, the container and the navigation, then lets the page
 * appear. It polls the page's ItemsList until it fills, and compares the titles shown. The error
 * service is a recorder, so the first case can check that nothing was logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Alerts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Alerts;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The add-alert page, bound to its view model by the app's navigation, lists the kinds the
    /// back end offers, over the alerts service on the UDB manager's address.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AddAlertsTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_page_lists_the_available_kinds_the_customers_own_marked()
        {
            // Three kinds come back: IndividualStmt available and off, ACHDone unavailable, and
            // WireTransfer available and on.
            using var server = new LocalHttpServer(r => (200,
                "[{\"AlertType\":\"IndividualStmt\",\"IsAvailable\":true,\"IsEnabled\":false,\"IsModificationEnabled\":true}," +
                "{\"AlertType\":\"ACHDone\",\"IsAvailable\":false,\"IsEnabled\":false,\"IsModificationEnabled\":true}," +
                "{\"AlertType\":\"WireTransfer\",\"IsAvailable\":true,\"IsEnabled\":true,\"IsModificationEnabled\":true}]"));
            var settings = new UdbClientSettings();
            // Mapping Local to the server's URL, then selecting Local, makes the manager send its
            // calls to this server.
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var errors = Recorder.Of<IErrorService>();
            var container = (AppContainer)AppContainer.Create();
            // All services are registered before ViewModelLocator.Initialize, so the view model
            // the page receives is built from them.
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton(() => errors);
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            ViewModelLocator.Initialize(container);
            // The navigation shares the errors recorder, so failures it reports show in the final
            // check.
            var navigation = new NavigationService(Recorder.Of<IPopupNavigation>(), errors);
            navigation.Init();
            var page = new AddAlertsPage();

            navigation.BindViewModel(page);
            // Appearing starts the page's load; the result is awaited by polling the list.
            page.SendAppearing();
            Assert.IsType<AddAlertsViewModel>(page.BindingContext);
            var list = page.FindByName<CollectionView>("ItemsList");
            // Waits up to 100 × 50 ms for exactly two items.
            for (var i = 0; i < 100 && (list.ItemsSource as IEnumerable<AddAlertsModel>)?.Count() != 2; i++)
                await Task.Delay(50);

            var shown = Assert.IsAssignableFrom<IEnumerable<AddAlertsModel>>(list.ItemsSource).Select(a => a.Title).ToList();
            // Unavailable ACHDone is dropped. Enabled WireTransfer comes first and gets
            // "(Enabled)" after its name; IndividualStmt follows unmarked.
            Assert.Equal(new[] { "WireTransfer (Enabled)", "IndividualStmt" }, shown);
            // The page makes exactly one request, to the available-alerts path.
            Assert.Equal("/api/alerts/GetAvailableAlerts", server.Requests.Single().Path);
            Assert.Empty(Recorder.CallsOf(errors));
        }

        [Fact]
        public async Task A_kind_the_app_does_not_know_is_left_out_and_the_others_listed()
        {
            // PaperlessNotice is a kind the app does not know; WireTransfer is one it does.
            using var server = new LocalHttpServer(r => (200,
                "[{\"AlertType\":\"PaperlessNotice\",\"IsAvailable\":true,\"IsEnabled\":false,\"IsModificationEnabled\":true}," +
                "{\"AlertType\":\"WireTransfer\",\"IsAvailable\":true,\"IsEnabled\":true,\"IsModificationEnabled\":true}]"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var errors = Recorder.Of<IErrorService>();
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton(() => errors);
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            ViewModelLocator.Initialize(container);
            var navigation = new NavigationService(Recorder.Of<IPopupNavigation>(), errors);
            navigation.Init();
            var page = new AddAlertsPage();

            navigation.BindViewModel(page);
            page.SendAppearing();
            var list = page.FindByName<CollectionView>("ItemsList");
            // Only one item is expected, so the wait ends at the first item.
            for (var i = 0; i < 100 && (list.ItemsSource as IEnumerable<AddAlertsModel>)?.Any() != true; i++)
                await Task.Delay(50);

            var shown = Assert.IsAssignableFrom<IEnumerable<AddAlertsModel>>(list.ItemsSource).Select(a => a.Title).ToList();
            Assert.Equal(new[] { "WireTransfer (Enabled)" }, shown);
        }
    }
}
