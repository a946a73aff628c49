/*
 * Covers offers in two ways. One test runs the whole program against BackendStandIn, drives it
 * with a script of taps and waits, and judges it by its last screen dump. The other resolves the
 * offers tile from the app's container, with a portal listener that refuses every request.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's offers row opens the offers page, which lists the decision offers the back end's
    /// stand-in decides (each highlight a card of its own; the bank's offers are not shown there).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class OffersTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_menu_opens_the_offers_the_back_end_decides()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The script opens the menu, waits for the offers row and taps it, waits until
                // "Open Savings" shows, pauses a second, dumps the screen and quits.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Offers For You", "tap Offers For You", "until Open Savings",
                    "wait 1000", "screen", "quit"
                }));

                // Dumps are separated by "=== " and each starts with its page's type name, so the
                // last segment is the final dump.
                var last = screens.Split("=== ").Last();
                Assert.StartsWith("OffersPage", last);
                Assert.Contains("Earn more with High Yield Savings", last);
                Assert.Contains("No monthly fees", last);
                Assert.Contains("Auto Loan", last);
                Assert.DoesNotContain("Rewards Checking", last);
            });
        }
    }

    [Collection(EnvironmentCollection.Name)]
    public sealed class OffersTileTests
    {
        /// <summary>
        /// A refused offers call: the tile keeps no cards, reports the failure through the error
        /// service's dialog and still hides its loading.
        /// </summary>
        [Fact]
        public async Task A_refused_offers_call_leaves_no_cards_and_shows_the_error()
        {
            // Every request, whatever its route, gets a 503 with a message.
            using var server = new LocalHttpServer(request => (503, "{\"message\":\"Unavailable\"}"));
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IBrivodorManagerService>(() => manager);
            var errors = Recorder.Of<IErrorService>();
            var loading = Recorder.Of<ILoadingService>();
            // Recorders for the error and loading services, which the assertions read, and for two
            // more services are registered before the tile is resolved.
            container.RegisterSingleton(() => errors);
            container.RegisterSingleton(() => loading);
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Client.Services.IUdbManagerService>());
            var tile = container.Resolve<OffersTileViewModel>();

            tile.Init();
            // Polls every 25 ms, at most 200 times, for a HideLoading call, the sign that the
            // failed load has finished.
            for (var i = 0; i < 200 && !Recorder.CallsOf(loading).Any(c => c.Name == nameof(ILoadingService.HideLoading)); i++)
                await Task.Delay(25);

            // With no cards, OfferTiles stays null rather than becoming an empty collection.
            Assert.Null(tile.OfferTiles);
            // Either error-service call counts as the failure being shown.
            Assert.Contains(Recorder.CallsOf(errors), c => c.Name is nameof(IErrorService.ShowGenericDialog) or nameof(IErrorService.ShowAsync));
        }
}
}
