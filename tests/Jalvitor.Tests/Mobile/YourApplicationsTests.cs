/*
 * Starts the whole program against BackendStandIn, signs in, and plays a script of taps and waits
 * through the menu into the application screens. Each run returns its "screen" dumps as one text.
 * Every page dump there starts with "=== " and the page name, so the tests split on that marker
 * and check labels and buttons in the dump they need. The applications listed, and their statuses,
 * come from BackendStandIn.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Applications row, shown once the back end lists the user's applications, opens
    /// the applications list with each application's account type and status; a rejected one opens
    /// on its status screen.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class YourApplicationsTests
    {
        [Fact]
        public async Task The_menu_opens_the_applications_list_and_a_rejected_application_opens_on_its_status()
        {
            // RunAsync hands the test BackendStandIn's address and the object itself, and the
            // program is started against that address.
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Steps name an automation id or visible text. "until" blocks on an element before
                // the next step, "wait 500" gives the page time to settle before "screen" records
                // it, and "quit" ends the run.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Premium Checking", "wait 500", "screen",
                    "tap Premium Checking", "until YourApplicationErrorPage", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // Last with a predicate still finds the list's dump even though the error page's
                // dump follows it.
                var list = parts.Last(p => p.StartsWith("YourApplicationLandingPage"));

                Assert.Contains("Button \"High Yield CD\"", list);
                Assert.Contains("Label \"Rejected\"", list);
                // A rejected application opens its status page straight from the list, so that
                // page is the last dump.
                Assert.StartsWith("YourApplicationErrorPage", parts.Last());
                Assert.Contains("[ApplicationStatusLabel] Label \"" + Jalvitor.Udb.Mobile.ViewModels.YourApplications.APPLICATION_STATUS_CONSTANTS.STATUS_REJECTED + "\"", parts.Last());
            });
        }

        [Fact]
        public async Task A_rejected_application_opens_its_details_from_its_status()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Premium Checking",
                    "tap Premium Checking", "until ViewApplicationButton", "tap ViewApplicationButton", "until ApplicationDetailStatusLabel", "wait 500", "screen", "quit"
                }));
                // The details page is the only dump taken in this run, and Last returns it.
                var details = screens.Split("=== ").Last();

                Assert.StartsWith("YourApplicationDetailPage", details);
                Assert.Contains("[ApplicationDetailStatusLabel] Label \"Rejected\"", details);
                Assert.Contains("[ApplicationDetailConfirmationLabel] Label \"APP-1002\"", details);
                // The double space is matched as the page shows the applicant's name.
                Assert.Contains("Jane  Doe", details);
                // A rejected application's details offer no cancel button.
                Assert.DoesNotContain("CancelApplicationButton", details);
            });
        }

        [Fact]
        public async Task An_application_in_progress_cancelled_from_its_details_lands_on_the_list_showing_it_cancelled()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The 2000 ms wait gives the cancel and the return to the list time to finish
                // before the dump is taken.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Everyday Savings",
                    "tap Everyday Savings", "until ViewApplicationButton", "tap ViewApplicationButton", "until CancelApplicationButton",
                    "tap CancelApplicationButton", "wait 2000", "screen", "quit"
                }));
                var list = screens.Split("=== ").Last();

                Assert.StartsWith("YourApplicationLandingPage", list);
                // Searching only from "Everyday Savings" onward ties the Cancelled label to that
                // row and to no earlier one.
                Assert.Contains("Label \"Cancelled\"", list.Substring(list.IndexOf("Everyday Savings")));
            });
        }
    }
}
