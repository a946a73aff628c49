/*
 * Tests LoginViewModel with an AuthService over a BrivodorManagerService that points at a local
 * HTTP server. The server answers by the Password in the request body: "Passw0rd!" gets 200 with
 * AuthStatus 2 and a challenge token, and anything else gets 401 with AuthStatus 3. Every other
 * dependency is either null or a Recorder proxy that logs each call and returns a default value.
 * Other test classes reuse Recorder, the LoginViewModel builder and SignIn. The test writes the
 * shared BrivodorManagerUrl.Addresses table and runs in EnvironmentCollection's collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Calnezo.Integration.CAMobileLibraries.DependencyServices;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.Integration.TalvoNix.DependencyServices;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.ViewModels;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Signing in on the login page's view model: the portal's sign-in answered by a listener of
    /// the test's own; the other services record what they are asked.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public sealed class LoginViewModelTests
    {
        /// <summary>
        /// A DispatchProxy that implements an interface at run time. It logs each call's method
        /// name and arguments and returns an empty result of the method's return type.
        /// </summary>
        public class Recorder : DispatchProxy
        {
            public List<(string Name, object[] Args)> Calls { get; } = new List<(string, object[])>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                // The app's code can call from its own threads. CallsOf takes a copy under the
                // same lock.
                lock (Calls)
                    Calls.Add((method.Name, args));
                var type = method.ReturnType;
                // A plain Task returns already completed, so callers that await it go straight on.
                if (type == typeof(Task))
                    return Task.CompletedTask;
                // For Task<T>, Task.FromResult<T> is built by reflection and given default(T). For
                // example, Task<int> yields a completed task of 0, and Task<List<...>> yields one
                // whose result is null.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                {
                    var result = type.GenericTypeArguments[0];
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result)
                        .Invoke(null, new[] { result.IsValueType ? Activator.CreateInstance(result) : null });
                }
                // Strings come back empty rather than null.
                if (type == typeof(string))
                    return string.Empty;
                // Other value types come back zero-filled. Reference types and void come back as
                // null.
                return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            }

            /// <summary>
            /// DispatchProxy.Create requires T to be an interface.
            /// </summary>
            public static T Of<T>() => DispatchProxy.Create<T, Recorder>();

            // A copy: the app's code records from its own threads while a test reads.
            public static List<(string Name, object[] Args)> CallsOf(object proxy) { var calls = ((Recorder)proxy).Calls; lock (calls) return calls.ToList(); }
        }

        /// <summary>
        /// Passes the constructor's arguments by position. Only the services named here are
        /// recorders, and sessionSettings becomes one when it is not given.
        /// </summary>
        internal static LoginViewModel LoginViewModel(IAuthService authService, INavigationService navigation, IPreferencesService preferences, ILoadingService loading, ISessionSettings sessionSettings = null)
        {
            return new LoginViewModel(null, authService, Recorder.Of<IUdbManagerService>(), Recorder.Of<IEnrollManagerService>(),
                Recorder.Of<IBrivodorManagerService>(), Recorder.Of<IDeviceInformationService>(), loading, Recorder.Of<IVersionService>(),
                navigation, null, preferences, null, null, Recorder.Of<IErrorService>(), null, Recorder.Of<IMainThreadService>(), null, null,
                null, Recorder.Of<IAnalyticService>(), sessionSettings ?? Recorder.Of<ISessionSettings>(), null, Recorder.Of<ISessionManagerService>(), null,
                Recorder.Of<IApplicationProperties>(), null, null, null, null, null, null, null, null, null, Recorder.Of<IEnrollLegacyManagerService>(), null);
        }

        /// <summary>
        /// The loading recorder is shared across sign-ins, so Hide calls are counted first. The
        /// method then polls up to 200 × 25 ms, about 5 s, until one more Hide is logged, which
        /// marks this attempt as finished.
        /// </summary>
        internal static async Task SignIn(LoginViewModel viewModel, ILoadingService loading, string userId, string password)
        {
            var ends = Recorder.CallsOf(loading).Count(c => c.Name == nameof(ILoadingService.Hide));
            viewModel.UserId = userId;
            viewModel.Password = password;
            viewModel.LoginCommand.Execute(null);
            for (var i = 0; i < 200 && Recorder.CallsOf(loading).Count(c => c.Name == nameof(ILoadingService.Hide)) == ends; i++)
                await Task.Delay(25);
        }

        [Fact]
        public async Task Wrong_password_is_counted_and_shown_while_the_right_one_saves_the_user_and_opens_the_code_page()
        {
            var challenge = Guid.NewGuid();
            // Returns 200 with the challenge Guid only for "Passw0rd!", and 401 for any other
            // password.
            using var server = new LocalHttpServer(request =>
                (string)JObject.Parse(request.Body)["Password"] == "Passw0rd!"
                    ? (200, "{\"AuthStatus\":2,\"ChallengeToken\":\"" + challenge + "\"}")
                    : (401, "{\"AuthStatus\":3}"));
            // Points the portal's Local address at the listener before the manager selects Local.
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            var navigation = Recorder.Of<INavigationService>();
            var preferences = Recorder.Of<IPreferencesService>();
            var loading = Recorder.Of<ILoadingService>();
            var viewModel = LoginViewModel(new AuthService(manager), navigation, preferences, loading);
            // Called before SignIn, which executes LoginCommand.
            viewModel.InitializeCommands();

            await SignIn(viewModel, loading, "jdoe", "wrong");
            await SignIn(viewModel, loading, "jdoe", "wrong again");

            // Each of the two refused attempts adds one to the fail count.
            Assert.Equal(2, viewModel.LoginFailCount);
            Assert.True(viewModel.IsMaintenanceMessageVisible);
            Assert.Equal(Udb.Mobile.ViewModels.LoginViewModel.RefusedMessage, viewModel.MaintenanceMessage);
            // A refused sign-in must not navigate anywhere.
            Assert.Empty(Recorder.CallsOf(navigation));

            await SignIn(viewModel, loading, "jdoe", "Passw0rd!");

            // A successful sign-in resets the fail count to 0 and hides the message.
            Assert.Equal(0, viewModel.LoginFailCount);
            Assert.False(viewModel.IsMaintenanceMessageVisible);
            // Exactly one navigation is logged. Its first argument is the OTP route, and its
            // second is a dictionary that carries the server's challenge token.
            var opened = Recorder.CallsOf(navigation).Single();
            Assert.Equal(Udb.Mobile.ViewModels.LoginViewModel.OtpRoute, opened.Args[0]);
            Assert.Equal(challenge.ToString(), ((IDictionary<string, string>)opened.Args[1])["ChallengeToken"]);
            // The user id is saved under "LastEmail" through the preferences service.
            Assert.Contains(Recorder.CallsOf(preferences), c => c.Name == nameof(IPreferencesService.Set) && (string)c.Args[0] == "LastEmail" && (string)c.Args[1] == "jdoe");
            Assert.Equal("/udb/auth/v3/Authenticate/Users/jdoe/", server.Requests.Last().Path);
            // One request per attempt gives three in total. The last one went to the user's
            // authenticate path.
            Assert.Equal(3, server.Requests.Count);
        }

        [Fact]
        public void Form_is_valid_only_with_a_user_id_and_a_password()
        {
            // Every service is null, so only the form check runs here.
            var viewModel = LoginViewModel(null, null, null, null);

            // A user id of only spaces counts as missing.
            viewModel.UserId = "  ";
            viewModel.Password = "pw";
            Assert.False(viewModel.IsFormValid());
            viewModel.UserId = "jdoe";
            // An empty password also makes the form invalid.
            viewModel.Password = "";
            Assert.False(viewModel.IsFormValid());
            viewModel.Password = "pw";
            Assert.True(viewModel.IsFormValid());
        }
    }
}
