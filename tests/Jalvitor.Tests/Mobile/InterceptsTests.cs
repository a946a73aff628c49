using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The intercepts the back end asks for after sign-in, shown over Home by the sign-in itself.
    /// </summary>
    public sealed class InterceptsTests
    {
        /// <summary>
        /// From the start: an account linked and not verified is a pending micro-deposit, so the
        /// sign-in shows its intercept over Home; remind me later postpones it (not asked again) and
        /// the user is on Home.
        /// </summary>
        [Fact]
        public async Task A_pending_micro_deposit_is_shown_after_sign_in_and_remind_me_later_goes_on_to_home()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var token = await CustomerDetailsChangeTests.SignInAsync(address);
                using (var http = new HttpClient { BaseAddress = new Uri(address) })
                {
                    http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    var linked = await http.PostAsync("api/AddExternalAccountSecuredAsync", new StringContent(
                        "{\"account\":{\"RoutingNumber\":\"021000021\",\"AccountNumber\":\"987654321\",\"Nickname\":\"Other Bank\"}}", Encoding.UTF8, "application/json"));
                    linked.EnsureSuccessStatusCode();
                }
                while (!backend.StandardOutput.ReadLine().StartsWith("Micro-deposits to ****4321", StringComparison.Ordinal)) { }

                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "until Everyday Checking")
                    .Concat(new[] { "until Other Bank 4321", "wait 500", "screen", "tap #5", "until HomePage", "until Everyday Checking", "screen", "quit" }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("MicrodepositsIntercept", StringComparison.Ordinal) && p.Contains("Other Bank 4321"));
                Assert.StartsWith("HomePage", parts.Last());
            });
        }

        /// <summary>
        /// From the start: the pending micro-deposit's intercept opens the verification screen; a
        /// wrong pair is refused with the back end's message, the two amounts verify the account,
        /// whose result shows it verified, and its close goes back.
        /// </summary>
        [Fact]
        public async Task A_pending_micro_deposit_is_verified_from_its_intercept_with_the_two_amounts()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var token = await CustomerDetailsChangeTests.SignInAsync(address);
                using (var http = new HttpClient { BaseAddress = new Uri(address) })
                {
                    http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    (await http.PostAsync("api/AddExternalAccountSecuredAsync", new StringContent(
                        "{\"account\":{\"RoutingNumber\":\"021000021\",\"AccountNumber\":\"987654321\",\"Nickname\":\"Other Bank\"}}", Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();
                }
                string line;
                while (!(line = backend.StandardOutput.ReadLine()).StartsWith("Micro-deposits to ****4321", StringComparison.Ordinal)) { }
                var amounts = line.Substring(line.IndexOf(": ", StringComparison.Ordinal) + 2).Split(" and ");

                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(l => l != "until Everyday Checking")
                    .Concat(new[] { "until Other Bank 4321", "wait 500", "tap #4", "until VerifyExternalAccountPage", "wait 1000",
                        "type #6 9.99", "type #7 9.99", "tap #8", "until ALERT", "back",
                        "type #6 " + amounts[0], "type #7 " + amounts[1], "tap #8", "until TransferResultPage", "wait 500", "screen",
                        "tap TransferResultCloseButton", "wait 1000", "screen", "quit" }));
                Assert.Contains("ALERT \"\\nThe amounts do not match the deposits made to the account.\"", screens);
                var parts = screens.Split("=== ");
                var result = parts.Last(p => p.StartsWith("TransferResultPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Other Bank 4321\"", result);
                Assert.Contains("Label \"****4321\"", result);
                Assert.DoesNotContain("null", result);
                Assert.StartsWith("VerifyExternalAccountPage", parts.Last());
            });
        }

        /// <summary>
        /// From the start: a user with no security questions (the back end's intercepts answer says
        /// so) is asked to set them up after sign-in; set up now opens the bank's profile page for
        /// them and closes the intercept, and the user is on Home.
        /// </summary>
        [Fact]
        public async Task A_user_without_security_questions_is_asked_to_set_them_up_after_sign_in()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "until Everyday Checking")
                    .Concat(new[] { "until SecurityQuestionsInterceptPage", "wait 500", "screen", "tap #3", "until HomePage", "until Everyday Checking", "screen", "quit" }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("SecurityQuestionsInterceptPage", StringComparison.Ordinal));
                Assert.StartsWith("HomePage", parts.Last());
            }, seed => ((Newtonsoft.Json.Linq.JArray)seed["users"]).First(user => (string)user["userName"] == "jdoe")["securityQuestions"] = new Newtonsoft.Json.Linq.JArray());
        }

        /// <summary>
        /// From the start: a dormant account (the back end's intercepts answer lists it) is told of
        /// after sign-in by its reactivation notice; its close goes on to Home.
        /// </summary>
        [Fact]
        public async Task A_dormant_account_is_told_of_after_sign_in_and_its_close_goes_on_to_home()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "until Everyday Checking")
                    .Concat(new[] { "until ReactivateAccountInterceptPage", "wait 500", "screen", "tap CloseButtonAutomationId", "until HomePage", "until Everyday Checking", "screen", "quit" }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("ReactivateAccountInterceptPage", StringComparison.Ordinal));
                Assert.StartsWith("HomePage", parts.Last());
            }, seed => ((Newtonsoft.Json.Linq.JArray)seed["users"]).First(user => (string)user["userName"] == "jdoe")["accounts"][1]["dormant"] = true);
        }

        /// <summary>
        /// From the start: an account not funded yet (the back end's intercepts answer lists it) gets
        /// the funding prompt after sign-in; its close goes on to Home.
        /// </summary>
        [Fact]
        public async Task An_account_to_be_funded_is_asked_for_after_sign_in_and_its_close_goes_on_to_home()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend).TakeWhile(line => line != "until Everyday Checking")
                    .Concat(new[] { "until FundingInterceptPage", "wait 500", "screen", "tap CloseButtonAutomationId", "until HomePage", "until Everyday Checking", "screen", "quit" }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("FundingInterceptPage", StringComparison.Ordinal));
                Assert.StartsWith("HomePage", parts.Last());
            }, seed => ((Newtonsoft.Json.Linq.JArray)seed["users"]).First(user => (string)user["userName"] == "jdoe")["accounts"][1]["toBeFunded"] = true);
        }
    }
}
