using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The application in progress goes on from its investment experience to the disclosures' review: its next
    /// with nothing acknowledged is refused by the back end and stays; the certification checked, its next saves
    /// the application's disclosures, accepted, and the trading wizard ends on its completion screen.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ReviewDisclosuresTests
    {
        private const string InProgress = "7d1c2b9e-4f1a-4c55-9a51-2b0c6e1d0a03";

        [Fact]
        public async Task The_verify_step_opens_the_disclosures_and_accepting_them_saves_them()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Everyday Savings",
                    "tap Everyday Savings", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until Reinvest dividends", "wait 500",
                    "type TimeHorizonPicker Long term, over 10 years", "type RiskTolerancePicker Aggressive", "type DividendInstructionsPicker Pay dividends as cash",
                    "tap #10", "until ApplicationDetailsVerifyPage", "wait 1000",
                    "tap #7", "until ReviewDisclosuresPage", "wait 3000",
                    "tap #8", "until must be accepted", "tap OK", "until ReviewDisclosuresCertifyCheckBox", "wait 500",
                    "tap ReviewDisclosuresCertifyCheckBox", "wait 500", "tap #11", "until TradingCompletionPage", "wait 500", "screen", "quit"
                }));

                var parts = screens.Split("=== ");
                Assert.Contains("Every disclosure of the application must be accepted", screens);
                Assert.StartsWith("TradingCompletionPage", parts.Last());

                using var client = new HttpClient();
                var saved = Newtonsoft.Json.Linq.JArray.Parse(await client.GetStringAsync(address + "api/Disclosure/GetDisclosuresForApplication/" + InProgress));
                Assert.NotEmpty(saved);
                Assert.All(saved, disclosure => Assert.True((bool)disclosure["Accepted"]));
            });
        }
    }
}
