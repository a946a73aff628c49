using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The settings list's security questions row opens the screen with the customer's questions;
    /// an answer too short keeps the save off; a third question picked from the bank's list and
    /// answered alone is saved on the back end, which keeps the two questions sent without an answer.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class SecurityQuestionsTests
    {
        [Fact]
        public async Task The_settings_open_the_security_questions_and_a_question_changed_keeps_the_others()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Settings", "tap Settings", "until SettingsLandingPage",
                    "tap SecurityQuestions", "until In what city were you born?",
                    "type SecurityAnswer1 ab", "wait 500", "screen",
                    "tap SecurityQuestion3", "until What was the make of your first car?", "tap What was the make of your first car?",
                    "type SecurityAnswer1", "type SecurityAnswer3 Model T", "tap SecurityQuestionsSave",
                    "until Securtiy_Question_Sucessfully_Updated", "quit"
                }));
                var parts = screens.Split("=== ");
                var questions = parts.First(p => p.StartsWith("SecurityQuesPage", StringComparison.Ordinal) && p.Contains("In what city were you born?"));
                var refused = parts.Last(p => p.Contains("[SecurityAnswer1] Entry \"ab\""));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));

                Assert.Contains("[SecurityQuestion1] Button \"What was the name of your first pet?\"", questions);
                Assert.Contains("[SecurityQuestionsSave] Button (disabled)", refused);
                var saved = await http.GetStringAsync("api/profile/securityQuestions");
                Assert.Contains("What was the make of your first car?", saved);
                Assert.Contains("What was the name of your first pet?", saved);
                Assert.Contains("In what city were you born?", saved);
            });
        }

        /// <summary>The screen's Close presents the login page (the shell's root, under no route of its own).</summary>
        [Fact]
        public async Task Closing_the_security_questions_presents_the_login_page()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Settings", "tap Settings", "until SettingsLandingPage",
                    "tap SecurityQuestions", "until In what city were you born?", "tap CloseButtonAutomationId", "until LoginPage", "wait 500", "screen", "quit"
                }));

                Assert.StartsWith("LoginPage", screens.Split("=== ").Last());
                Assert.DoesNotContain("ErrorMessage", screens);
            });
        }
    }
}
