/*
 * Tests the RIA account screens in two ways. One test resolves the account menu view model from a
 * signed-in container and sets its Organization directly. The others run the whole program against
 * the seeded back end from BackendStandIn.RunAsync, with a script of taps and waits. That script's
 * "screen" steps write dumps that begin with "=== ", and the assertions read the page text from
 * those dumps. The last test changes the seed first, so the same flow runs with a firm that lacks
 * a setting.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels.Invest.RIA;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The RIA account's menu as the app's container makes it: the advisor firm's brand bar.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class RIAAccountTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_account_menu_shows_the_firms_brand_bar_in_the_colour_its_settings_name()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var menu = container.Resolve<AccountDetailsViewModel>();
                menu.InitializeCommands();
                menu.Initialize();
                // With no Organization set yet, Initialize leaves no brand bar.
                Assert.Null(menu.RIABrandBarModel);

                // Only the second setting has DisplayInOnlineAppFlag set, so the expected navy
                // shows that the flagged setting's colour is used, not the first one's red.
                menu.Organization = new Organization
                {
                    Name = "EXA",
                    DisplayName = "Example Advisors",
                    Settings = new[] { new OrganizationSetting { PrimaryColor = "red" }, new OrganizationSetting { PrimaryColor = "navy", DisplayInOnlineAppFlag = true } }
                };
                // Initialize runs again once the organization is set, and the bar appears
                // asynchronously, so the loop polls for up to 50 × 100 ms, about 5 seconds.
                menu.Initialize();
                for (var i = 0; i < 50 && menu.RIABrandBarModel == null; i++)
                    await Task.Delay(100);

                Assert.Equal("Example Advisors", menu.RIABrandBarModel.Description);
                Assert.Equal(Color.Navy, menu.RIABrandBarModel.PrimaryColor);
                // The cast to NightlyMaintenanceService reads IsBackgroundImageVisible, which the
                // test expects to be true once the brand bar is built.
                Assert.True(((NightlyMaintenanceService)container.Resolve<INightlyMaintenanceService>()).IsBackgroundImageVisible);
            });
        }

        /// <summary>
        /// From the start: the Invest tab lists the RIA account, which opens its details with the
        /// advisor firm the organization service names for the account's RIA id.
        /// </summary>
        [Fact]
        public async Task The_invest_tabs_RIA_account_opens_its_details_with_its_advisor_firm()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The script opens the Invest tab, waits for the account button, dumps the screen,
                // taps it, waits for the details page and the firm's label, dumps again and quits.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Managed Growth\"", "screen",
                    "tap Managed Growth", "until ProductAccountDetailPage", "until Label \"Example Advisors\"", "screen", "quit"
                }));
                // Splitting on "=== " gives one part per dump, each starting with its page name,
                // which the StartsWith checks below rely on.
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("InvestPage", StringComparison.Ordinal) && p.Contains("Button \"Managed Growth\"") && p.Contains("$84,250.10"));
                // Last picks the dump taken after the firm's label appeared, so the firm and cash
                // labels are already filled in.
                var details = parts.Last(p => p.StartsWith("ProductAccountDetailPage", StringComparison.Ordinal));
                Assert.Contains("[ProductAccountDetailTitle] Label \"Managed Growth\"", details);
                Assert.Contains("[ProductAccountDetailFirm] Label \"Example Advisors\"", details);
                Assert.Contains("[ProductAccountDetailAvailableCash] Label \"$1,250.00\"", details);
            });
        }

        /// <summary>
        /// A firm that lacks one of the settings the details screen reads still opens with its name.
        /// </summary>
        [Fact]
        public async Task An_RIA_account_whose_firm_lacks_a_setting_opens_its_details_with_its_advisor_firm()
        {
            // The second argument edits the seed JSON before the back end starts: it removes the
            // ShowSRIPortfolioSummarySetting entry from the first firm's settings.
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Managed Growth\"", "tap Managed Growth", "until ProductAccountDetailPage", "until Label \"Example Advisors\"", "screen", "quit"
                }));

                Assert.Contains("[ProductAccountDetailFirm] Label \"Example Advisors\"", screens.Split("=== ").Last(p => p.StartsWith("ProductAccountDetailPage", StringComparison.Ordinal)));
            }, seed => seed["firms"][0]["settings"].First(s => (string)s["name"] == "ShowSRIPortfolioSummarySetting").Remove());
        }
    }
}
