using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An application left at its review is submitted from the review's enroll button: the back end decides it from the
    /// applicant's data and the result screen opens on the decided application, showing its decision's own parts (the
    /// decision's texts are entries of the text stores, which hold none).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EnrollmentResultTests
    {
        /// <summary>jdoe's application is approved: the screen shows the account opened and its way to it, no error and no documents asked; CLOSE goes back to Home.</summary>
        [Fact]
        public async Task An_approved_application_shows_the_account_opened_and_close_goes_home()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend,
                    Submit.Concat(new[] { "tap CloseButtonAutomationId", "until HomePage", "wait 1000", "screen", "quit" })));
                var parts = screens.Split("=== ");
                var result = parts.Last(p => p.StartsWith("ResultsPage"));

                Assert.Matches("\\[ResultsAccountNumberLabel\\] Label \"\\d+\"", result);
                Assert.Contains("[ResultsAccountButton] Button", result);
                Assert.DoesNotContain("ResultsErrorTitle", result);
                Assert.DoesNotContain("ResultsSubmitDocumentButton", result);
                Assert.DoesNotContain("ALERT \"", result.Replace("ALERT \"\"", string.Empty));
                Assert.StartsWith("HomePage in AppShell", parts.Last());
                Assert.Contains("[LeftIconHamburgerAutomationId]", parts.Last());
            });
        }

        /// <summary>An applicant born in 2012 is declined: the screen shows the decline's error layout, no account and no documents asked.</summary>
        [Fact]
        public async Task A_declined_application_shows_its_decline()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, Submit.Concat(new[] { "quit" })));
                var result = screens.Split("=== ").Last(p => p.StartsWith("ResultsPage"));

                Assert.Contains("[ResultsErrorTitle] Label", result);
                Assert.Contains("[ResultsErrorContent] Label", result);
                Assert.DoesNotContain("ResultsAccountNumberLabel", result);
                Assert.DoesNotContain("ResultsSubmitDocumentButton", result);
            }, seed => seed["users"][0]["dateOfBirth"] = "2012-05-01");
        }

        /// <summary>The declined result's exit to app signs out: the login page shows, and back does not return to the session.</summary>
        [Fact]
        public async Task Exit_to_app_signs_out_to_the_login_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend,
                    Submit.Concat(new[] { "tap #13", "until LoginPage", "wait 1000", "back", "wait 1000", "screen", "quit" })));
                var parts = screens.Split("=== ");
                var afterExit = parts.Skip(System.Array.FindLastIndex(parts, p => p.StartsWith("ResultsPage")) + 1).ToList();

                Assert.StartsWith("LoginPage in AppShell", parts.Last());
                Assert.All(afterExit, p => Assert.StartsWith("LoginPage in AppShell", p));
            }, seed => seed["users"][0]["dateOfBirth"] = "2012-05-01");
        }

        /// <summary>Home Equity Line continued at its review, submitted, and the result screen printed.</summary>
        private static readonly IEnumerable<string> Submit = new[]
        {
            "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Home Equity Line",
            "tap Home Equity Line", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
            "tap ContinueApplicationButton", "until ReviewPage", "wait 500",
            "tap " + EnrollButton, "until ResultsPage", "wait 2500", "screen"
        };

        /// <summary>The review page's enroll button (its first button, the eleventh item of the screen: it names no automation id).</summary>
        const string EnrollButton = "#11";
    }
}
