/*
 * Drives the code page's view model against a local HTTP listener whose handler answers the
 * portal's code routes. The first test resolves the security service from a container wired to a
 * portal manager aimed at the listener, then submits a wrong code and a right one. The second
 * signs in through the login view model first, so the shared session settings hold the user name,
 * then runs forgot-password from the code page. Progress is followed by counting the loading
 * recorder's Hide calls, because the view model's work runs asynchronously after each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Newtonsoft.Json.Linq;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The one-time-code step of the sign-in on the code page's view model: the portal's code routes
    /// answered by a listener of the test's own, the security service made by the app's container.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public sealed class OTPViewModelTests
    {
        [Fact]
        public async Task Code_asked_for_the_challenge_is_refused_when_wrong_and_the_right_one_goes_home()
        {
            var challenge = Guid.NewGuid();
            var authenticationToken = Guid.NewGuid();
            // Handler rules: the challenge route with the matching challenge answers an
            // authentication token; the verify route succeeds only for code 123456 with both
            // matching tokens; anything else, such as code 000000, gets a 401 whose message the
            // view model shows.
            using var server = new LocalHttpServer(request =>
            {
                var body = JObject.Parse(request.Body);
                if (request.Path.EndsWith("users/multifactorforbanking") && (Guid)body["ChallengeToken"] == challenge)
                    return (200, "{\"data\":{\"AuthenticationToken\":\"" + authenticationToken + "\"}}");
                if (request.Path.EndsWith("multifactorverifyforbanking") && (string)body["OTP"] == "123456"
                    && (Guid)body["AuthenticationToken"] == authenticationToken && (Guid)body["ChallengeToken"] == challenge)
                    return (200, "{\"data\":{\"AuthStatus\":1,\"Token\":\"t\"}}");
                return (401, "{\"message\":\"The code is not correct.\"}");
            });
            // The address table is static; xUnit runs tests that share this collection one after
            // another, so no other test in it rewrites the address during this one.
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            var container = (AppContainer)AppContainer.Create();
            // The container builds the security service on this manager, and the locator is
            // initialized with the same container.
            container.RegisterSingleton<IBrivodorManagerService>(() => manager);
            ViewModelLocator.Initialize(container);
            var navigation = Recorder.Of<INavigationService>();
            var loading = Recorder.Of<ILoadingService>();
            var viewModel = new OTPViewModel(Recorder.Of<IDialogService>(), loading, container.Resolve<ISecurityService>(), navigation,
                new Jalvitor.Udb.Client.Services.Implementation.UdbManagerService(), null, Recorder.Of<IPreferencesService>(), null, Recorder.Of<IErrorService>(),
                Recorder.Of<ISessionSettings>(), Recorder.Of<IAnalyticService>(), Recorder.Of<ISessionManagerService>(), null, null);

            // Receiving the challenge token starts the request to the first route; the first Hide
            // marks its end.
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { { "ChallengeToken", challenge.ToString() } });
            await Until(loading, 1);
            Assert.True(viewModel.SubmitEnabled);

            viewModel.OTPCode = "000000";
            viewModel.SubmitCommand.Execute(null);
            await Until(loading, 2);
            // The wrong code leaves the 401 message on the page and causes no navigation.
            Assert.Equal("The code is not correct.", viewModel.ErrorMessage);
            Assert.Empty(Recorder.CallsOf(navigation));

            viewModel.OTPCode = "123456";
            viewModel.SubmitCommand.Execute(null);
            await Until(loading, 3);
            // Success clears the message to empty, opens the home route and leaves the verify
            // answer's bearer token on the shared user manager.
            Assert.Equal(string.Empty, viewModel.ErrorMessage);
            Assert.Contains(Recorder.CallsOf(navigation), c => c.Name == nameof(INavigationService.NavigateToAsync) && (string)c.Args[0] == LoginViewModel.HomeRoute);
            Assert.Equal("t", UserManager.Shared.DefaultEntity.Token.BearerToken);
        }

        [Fact]
        public async Task Forgot_password_on_the_code_page_names_the_user_the_sign_in_kept_for_its_session()
        {
            var challenge = Guid.NewGuid();
            using var server = new LocalHttpServer(request => (200, "{\"AuthStatus\":2,\"ChallengeToken\":\"" + challenge + "\"}"));
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            // One session settings object is given to both view models; it carries the user name
            // from the sign-in to the code page.
            var sessionSettings = new SessionSettings(Recorder.Of<IPreferencesService>());
            var loading = Recorder.Of<ILoadingService>();
            var login = LoginViewModelTests.LoginViewModel(new AuthService(manager), Recorder.Of<INavigationService>(), Recorder.Of<IPreferencesService>(), loading, sessionSettings);
            login.InitializeCommands();
            await LoginViewModelTests.SignIn(login, loading, "jdoe", "Passw0rd!");
            var navigation = Recorder.Of<INavigationService>();
            // No security service is passed here; only the page load and the forgot-password
            // command are exercised.
            var viewModel = new OTPViewModel(Recorder.Of<IDialogService>(), loading, null, navigation, Recorder.Of<IUdbManagerService>(), null,
                Recorder.Of<IPreferencesService>(), null, Recorder.Of<IErrorService>(), sessionSettings, Recorder.Of<IAnalyticService>(),
                Recorder.Of<ISessionManagerService>(), null, null);

            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { { "ChallengeToken", challenge.ToString() } });
            // The sign-in used the same loading recorder, so the count awaited here includes its
            // Hide as well as the code page's.
            await Until(loading, 2);
            var forgotPassword = (ICommand)typeof(OTPViewModel).GetProperty(nameof(OTPViewModel.OnForgotPasswordCommand)).GetValue(viewModel);
            forgotPassword.Execute(new ForgotPasswordParam { Type = "Email" });

            var opened = Recorder.CallsOf(navigation).Single(c => c.Name == nameof(INavigationService.NavigateToAsync));
            Assert.Equal("ForgotPasswordPage", opened.Args[0]);
            // The second argument maps "ResetSingleParam" to JSON whose Username is the one typed
            // at sign-in.
            Assert.Equal("jdoe", JObject.Parse(((IDictionary<string, string>)opened.Args[1])["ResetSingleParam"])["Username"]);
        }

        /// <summary>
        /// Polls every 25 ms, at most 200 times (about five seconds), until Hide has been called
        /// the given number of times; on timeout it returns quietly and the assertions after it
        /// fail instead.
        /// </summary>
        private static async Task Until(ILoadingService loading, int hides)
        {
            for (var i = 0; i < 200 && Recorder.CallsOf(loading).Count(c => c.Name == nameof(ILoadingService.Hide)) < hides; i++)
                await Task.Delay(25);
        }
    }
}
