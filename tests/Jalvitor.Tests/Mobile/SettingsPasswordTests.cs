/*
 * Drives SettingsPasswordViewModel directly, without the UI. Open builds the app container with a
 * UdbManagerService aimed at the test back end and carrying the signed-in bearer token, registers
 * recorders for navigation, loading and toasts, and resolves the view model. Each test signs in,
 * sets the password fields, runs a command, then checks the calls recorded on the navigation
 * service and whether the back end accepts a password through SignsInWith. The save test relies on
 * the back end keeping the changed password for the later sign-in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The password screen's view model as the app's container makes it, signed in at the back
    /// end's stand-in: a new password of the rules is saved (the user signs in with it after) and
    /// the screen goes back; a new password without a symbol is refused before anything is sent.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class SettingsPasswordTests : HeadlessDeviceTests
    {
        private static (SettingsPasswordViewModel ViewModel, INavigationService Navigation) Open(string address, string token, Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService brivodor = null)
        {
            // A new container per call, so the singletons registered below belong to this test
            // only.
            var container = AppContainer.Create();
            var settings = new Jalvitor.Udb.Client.Services.Settings.UdbClientSettings();
            // TrimEnd plus "/" leaves exactly one trailing slash, whether the address came with
            // none, one or several.
            settings.EnvironmentUrls[Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local] = address.TrimEnd('/') + "/";
            var manager = new Jalvitor.Udb.Client.Services.Implementation.UdbManagerService(settings);
            manager.SetEnvironment(Jalvitor.Udb.Client.Enums.UdbClientEnvironment.Local);
            // Every request the manager sends carries the token of the sign-in done by the caller.
            manager.SetHeaders(new Dictionary<string, string> { ["Authorization"] = "Bearer " + token });
            container.RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbManagerService>(() => manager);
            // The refusal and save tests pass no Brivodor service and get a recorder; the focus
            // test passes a real service aimed at the back end.
            container.RegisterSingleton(() => brivodor ?? Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<INavigationService>());
            container.RegisterSingleton(() => Recorder.Of<ILoadingService>());
            container.RegisterSingleton(() => Recorder.Of<IToastService>());
            // InitializeCommands runs before returning because the tests execute SaveCommand and
            // the private unfocused command right after Open.
            var viewModel = container.Resolve<SettingsPasswordViewModel>();
            viewModel.InitializeCommands();
            // Navigation is resolved from the same container as a singleton, so its recorded calls
            // are the view model's.
            return (viewModel, container.Resolve<INavigationService>());
        }

        private static async Task<bool> SignsInWith(string address, string password)
        {
            using var http = new HttpClient { BaseAddress = new Uri(address) };
            // Success means the back end accepted this user and password; it checks the effect of
            // a save without using the view model.
            using var response = await http.PostAsync("udb/auth/v3/Authenticate/Users/jdoe", new StringContent("{\"Username\":\"jdoe\",\"Password\":\"" + password + "\"}", Encoding.UTF8, "application/json"));
            return response.IsSuccessStatusCode;
        }

        [Fact]
        public async Task A_new_password_is_saved_and_the_screen_goes_back()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (viewModel, navigation) = Open(address, await CustomerDetailsChangeTests.SignInAsync(address));
                viewModel.CurrentPassword = "Passw0rd!";
                viewModel.NewPassword = "N3w-Passw0rd";

                viewModel.SaveCommand.Execute(null);
                // Polls every 25 ms, at most 200 times (about 5 s), and stops once navigation has
                // recorded any call.
                for (var i = 0; i < 200 && Recorder.CallsOf(navigation).Count == 0; i++)
                    await Task.Delay(25);

                // Exactly one navigation call, and it must be GoBackAsync.
                Assert.Equal(nameof(INavigationService.GoBackAsync), Assert.Single(Recorder.CallsOf(navigation)).Name);
                Assert.True(await SignsInWith(address, "N3w-Passw0rd"));
            });
        }

        [Fact]
        public async Task The_right_current_password_checked_as_its_field_is_left_keeps_the_user_signed_in()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Aims the Local Brivodor environment at the test back end so the real service
                // below calls it.
                Jalvitor.Financial.Portal.Api.Core.Helpers.BrivodorManagerUrl.Addresses[Jalvitor.FinancialPortal.Client.Enums.BrivodorClientEnvironment.Local] = address.TrimEnd('/') + "/";
                var brivodor = new Jalvitor.FinancialPortal.Client.Services.Implementation.BrivodorManagerService();
                brivodor.SetEnvironment(Jalvitor.FinancialPortal.Client.Enums.BrivodorClientEnvironment.Local);
                var (viewModel, navigation) = Open(address, await CustomerDetailsChangeTests.SignInAsync(address), brivodor);
                // The view model reads the user from these private fields; both are set by
                // reflection to the signed-in user.
                foreach (var field in new[] { "userID", "userReference" })
                    typeof(SettingsPasswordViewModel).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(viewModel, "jdoe");
                viewModel.CurrentPassword = "Passw0rd!";

                // The page binds no focus command (they have no getter): the field's own is run.
                ((ICommand)typeof(SettingsPasswordViewModel).GetField("_currentpasswordUnfocusedCommand", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewModel)).Execute(null);
                // The unfocused command works asynchronously; 1.5 s is left for it to finish
                // before checking.
                await Task.Delay(1500);

                // No loading indicator and no navigation: the right password is accepted quietly.
                Assert.Empty(Recorder.CallsOf(AppContainer.Instance.Resolve<ILoadingService>()));
                Assert.Empty(Recorder.CallsOf(navigation));
            });
        }

        [Fact]
        public async Task A_new_password_without_a_symbol_is_refused_and_nothing_is_sent()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (viewModel, navigation) = Open(address, await CustomerDetailsChangeTests.SignInAsync(address));
                viewModel.CurrentPassword = "Passw0rd!";
                viewModel.NewPassword = "N3wPassw0rd";

                viewModel.SaveCommand.Execute(null);
                // Fixed 500 ms for any request the command might send.
                await Task.Delay(500);

                Assert.Empty(Recorder.CallsOf(navigation));
                // The old password still signs in, so the back end got no change.
                Assert.True(await SignsInWith(address, "Passw0rd!"));
            });
        }
    }
}
