using System;
using System.Collections.Generic;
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
        /// details helper) opens the details page of the symbol's company, as the back end gives it (its
        /// name, founding year and address); it threw while the view model was mapped to no page.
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
                Assert.StartsWith("CompanyDetailsPage \"Jalvitor Example Holdings, Inc.\" in AppShell", screens.Split("=== ").Last());
                Assert.Contains("Label \"1998\"", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// A holding's page: its view-all button (ViewAllOrdersCommand) opens the account's activity
        /// with the account number the page was given (it read a position nothing sets, and threw),
        /// and closing it shows no error (the list read the account before the page had handed it,
        /// and the failed load showed ErrorMessage as it was collected: small gen0 budget, collected soon).
        /// </summary>
        [Fact]
        public async Task Individual_stock_view_all_button_opens_the_accounts_activity_and_closes_with_no_error()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, new Dictionary<string, string> { ["DOTNET_GCgen0size"] = "0x80000" }, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"", "tap Self-Directed Trading", "until Button \"JLV\"", "wait 500",
                    "tap JLV", "until IndividualStockName", "wait 1000", "tap IndividualStockViewAllOrdersButton", "until InvestActivitiesPage", "wait 500", "screen",
                    "back", "wait 3000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.DoesNotContain("NullReferenceException", screens);
                Assert.Contains(parts, p => p.StartsWith("InvestActivitiesPage", StringComparison.Ordinal) && p.Contains("10 shares of JLV"));
                Assert.StartsWith("IndividualStockPage", parts.Last());
                Assert.DoesNotContain("ALERT \"ErrorMessage\"", screens);
            });
        }

        /// <summary>
        /// Forgot user ID (the login page's button): a malformed e-mail is told so and not sent, an
        /// unknown one and jdoe's are sent (udb/security/users/RecoverUsername) and the back end's
        /// answer shown; the spinner stops each time.
        /// </summary>
        [Fact]
        public async Task Forgot_user_id_tells_a_malformed_an_unknown_and_a_known_email_apart()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, "tap #5", "until ForgotUsernamePage",
                    "type #2 jane.doe", "tap #3", "until ALERT", "back", "type #2 nobody@example.com", "tap #3", "until No user has this email.", "back",
                    "type #2 jane.doe@example.com", "tap #3", "until The user ID was sent to this email.", "wait 500", "screen", "quit");
                var alerts = screens.Split("=== ").Where(p => p.Contains("ALERT")).ToList();

                Assert.Contains("Entry \"jane.doe\"", alerts[0]);
                Assert.DoesNotContain("email.", alerts[0]);
                Assert.Contains(alerts, p => p.Contains("Entry \"nobody@example.com\"") && p.Contains("No user has this email."));
                Assert.StartsWith("ForgotUsernamePage in AppShell\n", screens.Split("=== ").Last());
                Assert.Contains("The user ID was sent to this email.", screens.Split("=== ").Last());
            });
        }

        /// <summary>
        /// Forgot password (the login page's button): the submit is off until a name is typed; jdoe
        /// goes through the profile step (no popup), an unknown name gets the invalid-username popup.
        /// </summary>
        [Fact]
        public async Task Forgot_password_submit_turns_on_as_a_name_is_typed_and_an_unknown_name_gets_the_invalid_username_popup()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, "tap #6", "until ForgotPasswordPage", "screen",
                    "type input_user_id jdoe", "tap #3", "wait 2000", "screen", "type input_user_id nosuchuser", "tap #3", "until ForgotPasswordModalPopupView", "quit");
                var parts = screens.Split("=== ");
                var empty = parts.First(p => p.StartsWith("ForgotPasswordPage", StringComparison.Ordinal));
                var known = parts.Last(p => p.Contains("Entry \"jdoe\""));

                Assert.Contains("[#3] Button (disabled)", empty);
                Assert.StartsWith("ForgotPasswordPage", known);
                Assert.Contains("[#3] Button\n", known);
                Assert.StartsWith("ForgotPasswordModalPopupView", parts.Last());
            });
        }

        /// <summary>
        /// Forgot password with the back end stopped (nothing listens at its address): the look-up's failure
        /// popup opens, and its button goes back to the login page.
        /// </summary>
        [Fact]
        public async Task Forgot_password_look_up_failure_popup_goes_back_to_the_login_page()
        {
            var socket = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            socket.Start();
            var stopped = $"http://localhost:{((System.Net.IPEndPoint)socket.LocalEndpoint).Port}/";
            socket.Stop();

            var (_, _, screens) = await StartTests.RunProgramAsync(stopped, "tap #6", "until ForgotPasswordPage", "type input_user_id jdoe", "tap #3",
                "until SomethingWentWrongWithRetryModalPopupView", "tap CloseButtonAutomationId", "until LoginPage", "wait 500", "screen", "quit");
            var parts = screens.Split("=== ");

            Assert.Contains(parts, p => p.StartsWith("SomethingWentWrongWithRetryModalPopupView", StringComparison.Ordinal) && p.Contains("[CloseButtonAutomationId] Button"));
            Assert.StartsWith("LoginPage in AppShell", parts.Last());
        }

        /// <summary>
        /// jdoe opens Home and the Bank tab and signs out through the menu; jsmith, signed in next,
        /// sees his own greeting and accounts on Home and the Bank tab, none of Jane's, and no error of
        /// a load made with the signed-out token.
        /// </summary>
        [Fact]
        public async Task Signing_out_and_in_as_another_user_shows_only_the_second_users_data()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap bankItemKey", "until ****0001", "tap LeftIconHamburgerAutomationId", "until Log Out", "tap Log Out", "until Logout", "tap Logout", "until LoginPage"
                }).Concat(StartTests.SignInWithCode(backend, "jsmith", "Secret123!", "Basic Checking").TakeWhile(line => line != "quit"))
                  .Concat(new[] { "tap bankItemKey", "until BankPage", "wait 2000", "screen", "quit" }));
                var parts = screens.Split("=== ");
                var secondUser = parts.Skip(Array.FindIndex(parts, p => p.Contains("Entry \"jsmith\""))).ToList();
                var home = secondUser.Last(p => p.StartsWith("HomePage", StringComparison.Ordinal));

                Assert.Contains("Label \"John .\"", home);
                Assert.Contains("Label \"Basic Checking\"", home);
                Assert.StartsWith("BankPage", secondUser.Last());
                Assert.Contains("Button \"Basic Checking\"", secondUser.Last());
                Assert.DoesNotContain(secondUser, p => p.Contains("Jane") || p.Contains("Everyday Checking") || p.Contains("ErrorMessage"));
            });
        }
    }
}
