using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An application left at its review is submitted from the review's enroll button: the back end decides it from the
    /// applicant's data and the result screen opens on the decided application.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EnrollmentResultTests
    {
        [Fact]
        public async Task A_submitted_application_shows_its_decision()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Home Equity Line",
                    "tap Home Equity Line", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until ReviewPage", "wait 500", "screen",
                    "tap " + EnrollButton, "until ResultsPage", "wait 1500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var result = parts.Last();

                // The decision's texts are entries of the text stores, which hold none: the screen shows its document
                // button's label and no error.
                Assert.StartsWith("ResultsPage", result);
                Assert.Contains("SUBMIT_DOCUMENT", result);
                Assert.DoesNotContain("ALERT", result);
            });
        }

        /// <summary>The review page's enroll button (its first button, the eleventh item of the screen: it names no automation id).</summary>
        const string EnrollButton = "#11";
    }
}
