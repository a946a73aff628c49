/*
 * Runs the app against BackendStandIn through a payee's e-bill set-up: once all the way through,
 * once with a sign-in the biller refuses, and once with a security answer it refuses. Each test
 * sends the same signed-in script up to the biller's sign-in and then changes only what is typed.
 * It splits the returned screens text on "=== " into page snapshots and checks which pages were
 * reached, which alerts and prompts appeared, and which page was left last.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A payee's e-bills set up from the start: the payee's e-bill button opens the biller's web
    /// sites, the site picked its sign-in, the sign-in the biller's security question, its answer
    /// the biller's accounts, and the account picked sets the e-bills up; the payee's e-bill button then opens them as set up.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EBillSetUpTests
    {
        /// <summary>
        /// Answering the prompt with "Rex" gets past the security question to the biller's
        /// accounts; the refused-answer test types "Tom" at the same step.
        /// </summary>
        [Fact]
        public async Task A_payees_e_bills_are_set_up_through_its_site_sign_in_and_account()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until BillPayButton", "tap BillPayButton", "until City Power and Light",
                    "tap City Power and Light", "until RecipientDetailsPage", "tap RecipientEBillButton", "until lista_bodyAutomationID501", "wait 500",
                    "tap lista_bodyAutomationID501", "until PasswordTextField", "wait 500",
                    "type UserNameTextField jdoe", "type PasswordTextField secret", "tap #11", "until PROMPT", "wait 500", "screen",
                    "type prompt Rex", "tap OK", "until EBillAccount501", "wait 500",
                    "tap EBillAccount501", "until RecipientDetailsPage", "wait 500", "tap RecipientEBillButton", "until PayeeSetupComplete", "wait 500", "screen",
                    "quit"
                }));
                var parts = screens.Split("=== ");

                // The biller's site is listed by name on the site selector.
                Assert.Contains(parts, p => p.StartsWith("SetUpEBillWebSiteSelectorPage") && p.Contains("Button \"City Power and Light\""));
                // The biller's security question comes up as a prompt on the sign-in page.
                Assert.Contains(parts, p => p.StartsWith("SetUpEBillLoginPage") && p.Contains("PROMPT \"What was the name of your first pet?\""));
                // The biller's account is listed masked to its last four digits on the account
                // selector.
                Assert.Contains(parts, p => p.StartsWith("SetUpEBillAccountSelectorPage") && p.Contains("Button \"****1234\""));
                Assert.StartsWith("ManageEBillsDetailsPage", parts.Last());
                // Once set up, the payee's e-bill button opens the details page with EBillStatus
                // showing PayeeSetupComplete.
                Assert.Contains("[EBillStatus] Button \"PayeeSetupComplete\"", parts.Last());
            });
        }

        /// <summary>
        /// Only the user name is typed, with no password, before the sign-in is tapped; this
        /// sign-in ends in an alert, not the security prompt.
        /// </summary>
        [Fact]
        public async Task A_sign_in_the_biller_refuses_shows_its_error_and_sets_nothing_up()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until BillPayButton", "tap BillPayButton", "until City Power and Light",
                    "tap City Power and Light", "until RecipientDetailsPage", "tap RecipientEBillButton", "until lista_bodyAutomationID501", "wait 500",
                    "tap lista_bodyAutomationID501", "until PasswordTextField", "wait 500",
                    "type UserNameTextField jdoe", "tap #11", "until ALERT", "wait 500", "screen", "back", "wait 1000", "screen", "quit"
                }));
                // The final snapshot is taken after "back" closes the alert and the "wait 1000"
                // lets any further alert show.
                var last = screens.Split("=== ").Last();

                // The biller's message once: closing it leaves the sign-in with no second alert.
                Assert.Contains(screens.Split("=== "), p => p.StartsWith("SetUpEBillLoginPage") && p.Contains("ALERT \"The biller refused the sign-in.\""));
                Assert.StartsWith("SetUpEBillLoginPage", last);
                Assert.DoesNotContain("ALERT", last);
                // No snapshot of the account selector means the refused sign-in never moved on to
                // the biller's accounts.
                Assert.DoesNotContain(screens.Split("=== "), p => p.StartsWith("SetUpEBillAccountSelectorPage"));
            });
        }

        /// <summary>
        /// The script matches the successful one up to the prompt; only the answer differs.
        /// </summary>
        [Fact]
        public async Task An_answer_the_biller_refuses_shows_its_error_and_sets_nothing_up()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until BillPayButton", "tap BillPayButton", "until City Power and Light",
                    "tap City Power and Light", "until RecipientDetailsPage", "tap RecipientEBillButton", "until lista_bodyAutomationID501", "wait 500",
                    "tap lista_bodyAutomationID501", "until PasswordTextField", "wait 500",
                    "type UserNameTextField jdoe", "type PasswordTextField secret", "tap #11", "until PROMPT", "wait 500",
                    "type prompt Tom", "tap OK", "until ALERT", "wait 500", "screen", "quit"
                }));
                var last = screens.Split("=== ").Last();

                Assert.StartsWith("SetUpEBillLoginPage", last);
                // The refusal text has to appear on the sign-in page that is still shown.
                Assert.Contains("refused the answer", last);
                Assert.DoesNotContain(screens.Split("=== "), p => p.StartsWith("SetUpEBillAccountSelectorPage"));
            });
        }
    }
}
