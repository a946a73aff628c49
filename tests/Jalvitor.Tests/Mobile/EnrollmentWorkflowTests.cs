using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An application in progress continues from its details at the step it was left at: the investment preferences,
    /// listed from the catalog, whose next saves them and goes on to the workflow's next step.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EnrollmentWorkflowTests
    {
        [Fact]
        public async Task An_application_in_progress_continues_at_its_step_and_goes_on_to_the_next()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Everyday Savings",
                    "tap Everyday Savings", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until Reinvest dividends", "wait 500", "screen",
                    "tap #15", "until ApplicationDetailsVerifyPage", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var preferences = parts.Last(p => p.StartsWith("ApplicationDetailsPreferencesPage"));

                Assert.Contains("Short term, under 3 years", preferences);
                Assert.Contains("Conservative", preferences);
                Assert.StartsWith("ApplicationDetailsVerifyPage", parts.Last());
            });
        }
    }
}
