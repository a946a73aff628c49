/*
 * Runs the security-question screen headless against BackendStandIn. The Brivodor manager is
 * pointed at its address and registered, with a Recorder phone service, in a new container. A
 * Shell becomes the application's main page so the navigation service has a page to push onto. A
 * forgot-password call is retried until it returns a session token, and that token fills every
 * token the screen is opened with. The test checks the question shown, then that a wrong answer
 * keeps the page with the alert banner up while the right answer moves on to the one-time code
 * page.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The in-app security question: opened with the code screen's tokens, it asks the session's
    /// question from the back end's stand-in; a wrong answer keeps the screen and shows the error
    /// banner, the right one goes on to the one-time code page.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class YourSecurityQuestionTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_question_of_the_session_is_asked_and_only_the_right_answer_goes_on_to_the_code()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // This is filled before SetEnvironment, so that choosing Local uses
                // BackendStandIn's address.
                BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = address;
                var manager = new BrivodorManagerService();
                manager.SetEnvironment(BrivodorClientEnvironment.Local);
                var container = (AppContainer)AppContainer.Create();
                container.RegisterSingleton<IBrivodorManagerService>(() => manager);
                // The iOS host's phone (the screen's dialer needs one).
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
                // The view-model locator gets this container, the one holding the manager and the
                // phone Recorder.
                ViewModelLocator.Initialize(container);
                // A Shell with one empty page gives navigation a current page to start from.
                // CurrentPage is read later to see where navigation ended up.
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                // Init is called on the concrete NavigationService, since the cast above gives
                // access to it and to NavigationParameters.
                navigation.Init();
                Guid session = Guid.Empty;
                // Up to 100 tries, 200 ms apart (about 20 seconds), wait for BackendStandIn to
                // answer. An empty Guid means no token yet, and any exception counts as not ready.
                for (var i = 0; i < 100 && session == Guid.Empty; i++)
                {
                    try { session = (await container.Resolve<ISecurityService>().ForgotPassword("jdoe", CancellationToken.None)).PasswordToken; }
                    catch (Exception) { await Task.Delay(200); }
                }
                // What the code screen hands on (Core.Resources.Constants.User's keys).
                navigation.NavigationParameters["OTPFlow.OTPViewParam"] = new OTPViewParam { Username = "jdoe" };
                // Both tokens carry the one session token, so whichever the screen sends matches
                // the session BackendStandIn opened.
                navigation.NavigationParameters["OTPFlow.OTPParam"] = new OTPParam2 { OTP = new OTPTokens { RequestToken = session, UserSecurityQuestionRequestToken = session } };

                // The tuple repeats the session token in all three slots.
                await navigation.NavigateToAsync<YourSecurityQuestionViewModel>((session, session, session));
                var viewModel = (YourSecurityQuestionViewModel)shell.CurrentPage.BindingContext;
                // The question arrives after NavigateToAsync returns, so the test polls for it.
                await Until(() => viewModel.SecurityQuestion != null);
                Assert.Equal("What was the name of your first pet?", viewModel.SecurityQuestion);

                viewModel.AnswerSecurityQuestion = "whiskers";
                await viewModel.ContinueAsync();
                Assert.True(viewModel.IsAlertBannerVisible);
                // After the wrong answer the current page is still the question page, not the code
                // page.
                Assert.IsType<YourSecurityQuestionPage>(shell.CurrentPage);

                viewModel.AnswerSecurityQuestion = "Rex";
                await viewModel.ContinueAsync();
                // Navigation after the right answer can finish after ContinueAsync returns, so the
                // page check polls.
                await Until(() => shell.CurrentPage is OTPPage);
            });
        }

        /// <summary>
        /// Polls up to 200 times, 25 ms apart (about five seconds), then asserts the condition once
        /// more. A condition that never held therefore fails the test instead of letting it go on.
        /// </summary>
        static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !condition(); i++)
                await Task.Delay(25);
            Assert.True(condition());
        }
    }
}
