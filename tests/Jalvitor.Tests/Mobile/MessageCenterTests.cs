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
    /// The menu's Message Center row opens the message centre, which lists the customer's threads
    /// as the back end holds them.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MessageCenterTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_menu_opens_the_message_centre_with_the_customers_threads()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Message Center", "tap Message Center", "until MessageCenterLandingPage",
                    "until Statement question", "screen", "quit"
                }));

                var list = screens.Split("=== ").Last();
                Assert.StartsWith("MessageCenterLandingPage", list);
                Assert.Contains("Button \"Card replacement\"", list);
                Assert.Contains("Button \"Statement question\"", list);
            });
        }

        /// <summary>
        /// From the start: a thread opens with its messages; its reply button opens the reply, whose
        /// send adds the message to the case on the back end (the toast tells it).
        /// </summary>
        [Fact]
        public async Task A_thread_opens_with_its_messages_and_takes_a_reply()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Message Center", "tap Message Center", "until Card replacement",
                    "tap Card replacement", "until Your replacement card has been mailed.", "screen",
                    "tap MessageReplyButton", "until MessageReplyPage", "type MessageReplyEntry Thank you, it arrived.",
                    "tap MessageReplySendButton", "until ToastDialog", "quit"
                }));

                Assert.Contains(screens.Split("=== "), p => p.StartsWith("MessageLandingPage", StringComparison.Ordinal)
                    && p.Contains("[MessageLandingSubject] Label \"Card replacement\"") && p.Contains("Label \"Your replacement card has been mailed.\""));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));
                var thread = JObject.Parse(await http.GetStringAsync("api/customer-cases/1001"));
                Assert.Equal(new[] { "Your replacement card has been mailed.", "Thank you, it arrived." }, thread["Messages"].Select(m => (string)m["MessageBody"]));
            });
        }
    }
}
