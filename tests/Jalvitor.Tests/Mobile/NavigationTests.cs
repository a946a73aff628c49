using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's navigation as a signed-in user finds it, in the running program against the back
    /// end's stand-in: the tabs, the menu its pages' headers open, and the sign-out through it.
    /// </summary>
    public sealed class NavigationTests
    {
        /// <summary>
        /// Home shows the bottom tabs and the menu icon; the menu lists its rows; its Log Out asks
        /// first (Cancel keeps the menu), and the confirmed sign-out returns to the login page.
        /// </summary>
        [Fact]
        public async Task Menu_opens_from_the_home_header_and_its_confirmed_sign_out_returns_to_the_login_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "screen", "tap LeftIconHamburgerAutomationId", "until Log Out", "tap Log Out", "wait 1000", "tap Cancel", "wait 1000", "screen",
                    "tap Log Out", "wait 1000", "tap Logout", "wait 3000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var home = parts.Last(p => p.StartsWith("HomePage in AppShell", StringComparison.Ordinal));
                var asked = Array.FindIndex(parts, p => p.Contains("ALERT \"AreYouSureYouWantToLogout\""));
                var afterCancel = parts.Skip(asked + 1).First(p => !p.Contains("ALERT"));

                Assert.Contains("Tab \"General_BottomNavigation_Bank\"", home);
                Assert.Contains("[LeftIconHamburgerAutomationId] Label", home);
                Assert.Contains("Button \"Statements & Documents\"", parts[asked]);
                Assert.StartsWith("HamburgerMenuPage", afterCancel);
                Assert.StartsWith("LoginPage in AppShell", parts.Last());
            });
        }

        /// <summary>
        /// A menu row goes through the router: Closed Accounts closes the menu and opens its page
        /// in the shell.
        /// </summary>
        [Fact]
        public async Task Menu_row_opens_its_destination()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Closed Accounts", "tap Closed Accounts", "wait 3000", "screen", "quit"
                }));

                Assert.StartsWith("ClosedAccountsOverviewPage in AppShell", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// The portfolio's settings button (its AccountSettingsCommand) opens the brokerage account's
        /// settings page with its view model from the container.
        /// </summary>
        [Fact]
        public async Task Portfolio_settings_button_opens_the_account_settings()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"", "tap Self-Directed Trading", "until Button \"JLV\"", "wait 500",
                    "tap InvestAccountSettingsButton", "until InvestAccountSettingsPage", "wait 500", "screen", "quit"
                }));

                Assert.StartsWith("InvestAccountSettingsPage in AppShell", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// A holding's page: its details button (OnGoToDetailsCommand, through the investment item
        /// details helper) opens the company's details page; it threw while the view model was mapped
        /// to no page.
        /// </summary>
        [Fact]
        public async Task Individual_stock_details_button_opens_the_company_details()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"", "tap Self-Directed Trading", "until Button \"JLV\"", "wait 500",
                    "tap JLV", "until IndividualStockName", "wait 1000", "tap IndividualStockDetailsButton", "until CompanyDetailsPage", "wait 500", "screen", "quit"
                }));

                Assert.DoesNotContain("KeyNotFoundException", screens);
                Assert.StartsWith("CompanyDetailsPage in AppShell", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// A holding's page: its view-all button (ViewAllOrdersCommand) opens the account's activity
        /// with the account number the page was given (it read a position nothing sets, and threw).
        /// </summary>
        [Fact]
        public async Task Individual_stock_view_all_button_opens_the_accounts_activity()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"", "tap Self-Directed Trading", "until Button \"JLV\"", "wait 500",
                    "tap JLV", "until IndividualStockName", "wait 1000", "tap IndividualStockViewAllOrdersButton", "until InvestActivitiesPage", "wait 500", "screen", "quit"
                }));

                Assert.DoesNotContain("NullReferenceException", screens);
                Assert.StartsWith("InvestActivitiesPage", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// The login page's forgot-user-ID button opens its page with its view model from the
        /// container (the page's e-mail entry and continue button).
        /// </summary>
        [Fact]
        public async Task Login_page_forgot_user_id_opens_its_page()
        {
            var (_, _, screens) = await StartTests.RunProgramAsync(null, "tap #5", "wait 1000", "screen", "quit");

            Assert.StartsWith("ForgotUsernamePage", screens.Split("=== ").Last());
        }

        /// <summary>
        /// The login page's forgot-password button opens its page with its view model from the
        /// container (the page's username entry and submit button).
        /// </summary>
        [Fact]
        public async Task Login_page_forgot_password_opens_its_page()
        {
            var (_, _, screens) = await StartTests.RunProgramAsync(null, "tap #6", "wait 1000", "screen", "quit");

            Assert.StartsWith("ForgotPasswordPage", screens.Split("=== ").Last());
        }
    }
}
