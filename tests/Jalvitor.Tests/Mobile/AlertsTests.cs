using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Alert Center row opens the alerts list (the last 30 days of the stand-in's alert
    /// history); its filter asks for another period and kind, and an alert opens on its details.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AlertsTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public AlertsTests()
        {
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, AppStartTests.NoSystemResources>();
        }

        public void Dispose()
        {
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public async Task The_menu_lists_the_alerts_which_the_filter_narrows_and_a_row_opens()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "screen").Concat(new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit", "wait 500", "screen",
                    "tap AlertsFiltersButton", "until AlertsFilterPage", "tap CustomDateWithOutMonth", "tap ACHDone", "tap AlertsFilterApplyButton",
                    "until AlertsPage", "wait 1500", "screen",
                    "tap Direct deposit of $1,200.00 received", "until AlertsDetailsPage", "wait 500", "screen", "quit"
                }));

                var pages = screens.Split("=== ");
                var list = pages.Last(p => p.StartsWith("AlertsPage") && p.Contains("Direct deposit") && p.Contains("Everyday Checking is below"));
                Assert.DoesNotContain("November statement", list);
                var filtered = pages.Last(p => p.StartsWith("AlertsPage"));
                Assert.Contains("Direct deposit of $1,200.00 received", filtered);
                Assert.DoesNotContain("Everyday Checking is below", filtered);
                var details = pages.Last();
                Assert.StartsWith("AlertsDetailsPage", details);
                Assert.Contains("$1,200.00", details);
            });
        }
    }
}
