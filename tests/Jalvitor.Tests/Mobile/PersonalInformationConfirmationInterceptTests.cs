using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// From the start: a user whose contact details are outdated (the back end's intercepts answer
    /// says so) is asked after sign-in to confirm them; the intercept reads the user's details, and
    /// everything-is-correct records the confirmation in the user's history, closes the intercept and
    /// the user is on Home, no longer asked.
    /// </summary>
    public sealed class PersonalInformationConfirmationInterceptTests
    {
        [Fact]
        public async Task Outdated_details_are_confirmed_after_sign_in_and_the_user_goes_on_to_home()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "until Everyday Checking")
                    .Concat(new[] { "until PersonalInformationConfirmationInterceptPage", "wait 1000", "screen", "tap #11", "until HomePage", "until Everyday Checking", "screen", "quit" }));
                var parts = screens.Split("=== ");

                // the user's name, e-mail, phone and address, each a row with its heading and text
                var intercept = parts.Last(p => p.StartsWith("PersonalInformationConfirmationInterceptPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Jane Doe\"", intercept);
                Assert.Contains("Label \"jane.doe@example.com\"", intercept);
                Assert.Contains("Label \"5555550142\"", intercept);
                Assert.Contains("Label \"100 Main St", intercept);
                Assert.DoesNotContain("FullScreenListItem", intercept);
                Assert.StartsWith("HomePage", parts.Last());

                var token = await CustomerDetailsChangeTests.SignInAsync(address);
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                var intercepts = Newtonsoft.Json.Linq.JObject.Parse(await http.GetStringAsync("udb/funding/intercept"));
                Assert.False((bool)intercepts.GetValue("IsUserInfoOutdated", StringComparison.OrdinalIgnoreCase));
            }, seed => ((Newtonsoft.Json.Linq.JArray)seed["users"]).First(user => (string)user["userName"] == "jdoe")["userInfoOutdated"] = true);
        }

        [Fact]
        public async Task A_user_with_no_phone_confirms_the_details_with_no_error_and_goes_on_to_home()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "until Everyday Checking")
                    .Concat(new[] { "until PersonalInformationConfirmationInterceptPage", "wait 1000", "screen", "tap #9", "until HomePage", "until Everyday Checking", "screen", "quit" }));
                var parts = screens.Split("=== ");

                // no phone row: the e-mail and the address keep their own rows
                var intercept = parts.Last(p => p.StartsWith("PersonalInformationConfirmationInterceptPage", StringComparison.Ordinal));
                Assert.Contains("Label \"jane.doe@example.com\"", intercept);
                Assert.Contains("Label \"100 Main St", intercept);
                Assert.DoesNotContain("ALERT", intercept);
                Assert.StartsWith("HomePage", parts.Last());
            }, seed =>
            {
                var user = (Newtonsoft.Json.Linq.JObject)((Newtonsoft.Json.Linq.JArray)seed["users"]).First(user => (string)user["userName"] == "jdoe");
                user["userInfoOutdated"] = true;
                user.Remove("phone");
                user.Remove("alternatePhone");
            });
        }
    }
}
