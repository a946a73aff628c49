using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Help Center row opens the help centre, which lists the help buttons the back
    /// end's configuration switches on; its contact-your-advisor button opens that page.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class HelpCenterTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: signed in, the menu's Help Center row opens the help centre with the
        /// EvoChat button the seed's feature flags switch on.
        /// </summary>
        [Fact]
        public async Task The_menu_opens_the_help_centre_with_its_buttons()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Help Center", "tap Help Center", "until HelpCenterPage",
                    "wait 1000", "screen", "tap ContactYourAdvisorButton", "until ContactYourAdvisorPage", "quit"
                }));

                var help = screens.Split("=== ").Last(p => p.StartsWith("HelpCenterPage", StringComparison.Ordinal));
                Assert.Contains("EvoChat", help);
                Assert.StartsWith("ContactYourAdvisorPage", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// From the start: the help centre's guides button opens the guides, one row a guide page
        /// of the bank's site, by section.
        /// </summary>
        [Fact]
        public async Task The_help_centre_opens_its_guides()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Help Center", "tap Help Center", "until HelpCenterPage",
                    "tap GuidesButton", "until LandingGuidesPage", "screen", "quit"
                }));

                var guides = screens.Split("=== ").Last();
                Assert.StartsWith("LandingGuidesPage", guides);
                Assert.Contains("landing.guides.bank.page.title.savingsaccounts.dataidd", guides);
                Assert.Contains("landing.guides.user.personal.page.title.dataidd", guides);
            });
        }

        /// <summary>
        /// From the start: the help centre's message and support button opens the landing, whose
        /// groups list the customer's accounts (secure messages about each) and the help and legal
        /// entries; an account's entry opens the secure messages about it in the menu's web view.
        /// </summary>
        [Fact]
        public async Task The_help_centre_opens_the_message_and_support_landing()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Help Center", "tap Help Center", "until HelpCenterPage",
                    "tap MessageSupportButton", "until MessageSupportLandingPage", "until Everyday Checking", "wait 500", "screen",
                    "tap Everyday Checking", "until WebViewPage", "screen", "quit"
                }));

                var landing = screens.Split("=== ").Last(p => p.StartsWith("MessageSupportLandingPage", StringComparison.Ordinal));
                Assert.StartsWith("MessageSupportLandingPage", landing);
                Assert.Contains("Button \"Everyday Checking\"", landing);
                Assert.Contains("Button \"Guides\"", landing);
                Assert.Contains("Button \"Privacy Policy\"", landing);
                var web = screens.Split("=== ").Last();
                Assert.StartsWith("WebViewPage", web);
                Assert.Contains("SecureMessages.aspx?account=Everyday%20Checking", web);
            });
        }
    }
}
