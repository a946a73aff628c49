using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The address page's state dropdown starts on the state on file, so an address saved keeps
    /// its state; the low balance page's account chooser opens the alert's accounts, and the one
    /// picked (jdoe's savings) is shown as the sheet closes and is the account the alert is
    /// stored on.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AddressStateAndAlertAccountTests
    {
        [Fact]
        public async Task An_address_saved_keeps_its_state_and_an_alert_set_on_another_account_is_stored_on_it()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The script waits for the state picker to show Illinois before typing, and no
                // step ever sets the state. So the state saved can only be the one the picker
                // started on.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [AddressValue] Label \"100 Main St\"",
                    "tap AddressButton", "until [State] Picker \"Illinois\"",
                    "type StreetAddress 200 Oak Ave", "type CityAutomationId Chicago", "type #8 60601", "tap AddressSubmitButton",
                    "until ALERT", "back", "until [AddressValue] Label \"200 Oak Ave\"", "back", "until === HomePage",
                    "tap LeftIconHamburgerAutomationId", "until Alert Center", "tap Alert Center", "until Direct deposit",
                    "tap ManageAlertsButton", "until ManageAlertsPage", "wait 1000", "tap AddAlertButton", "until LowBalance", "wait 500",
                    "tap LowBalance", "wait 500", "tap #17", "until Everyday Checking ****0001", "wait 500",
                    "tap AlertAccountButton", "until === AlertsSelectAccountSheet", "tap High Yield Savings",
                    "until [AlertAccountButton] Button \"High Yield Savings ****0002\"",
                    "type LowBalanceAmount 150", "wait 300", "tap SaveAlertButton", "until ToastDialog", "wait 500", "quit"
                }));

                // The script's output is split on "=== " into screen dumps, each starting with its
                // page name. The last LowBalanceAlertsPage dump is the screen just before the
                // save, so it shows the account the sheet left chosen.
                Assert.Contains("[AlertAccountButton] Button \"High Yield Savings ****0002\"", screens.Split("=== ").Last(p => p.StartsWith("LowBalanceAlertsPage")));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                // A separate sign-in gives the test its own token, so it can read jdoe's data
                // without going through the app.
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));
                var primary = JObject.Parse(await http.GetStringAsync("api/profile/userProfile"))["PrimaryAddress"]["Address"];
                Assert.Equal("200 Oak Ave", (string)primary["StreetAddress1"]);
                // The picker shows the state's full name, but the back end stores its code.
                Assert.Equal("IL", (string)primary["State"]);
                var alert = Assert.Single(JArray.Parse(await http.GetStringAsync("api/alerts/GetScheduledAlerts")));
                Assert.Equal("LowBalance", (string)alert["AlertType"]);
                // Assert.Single also proves the save added no second alert. The number is
                // savings', not the ****0001 checking account the screen opened on.
                Assert.Equal("2000000002", (string)alert["AccountNumber"]);
            });
        }

        /// <summary>An address sent with its ZIP code left empty is refused with the back end's message; the one on file stays.</summary>
        [Fact]
        public async Task An_address_sent_without_a_zip_code_is_refused_and_the_one_on_file_stays()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // This script matches the first test's address steps, except that it leaves out
                // the typing step with 60601.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [AddressValue] Label \"100 Main St\"",
                    "tap AddressButton", "until [State] Picker \"Illinois\"",
                    "type StreetAddress 200 Oak Ave", "type CityAutomationId Chicago", "tap AddressSubmitButton",
                    "until ALERT", "screen", "back", "until [AddressValue] Label \"100 Main St\"", "screen", "quit"
                }));

                // The back end's message is searched for across every dump, since the alert's
                // screen is dumped before the back step.
                Assert.Contains("ZIP code must be five digits", screens);
                // The last dump is taken after going back, so it shows the address still on file.
                Assert.Contains("[AddressValue] Label \"100 Main St\"", screens.Split("=== ").Last());
            });
        }
    }
}
