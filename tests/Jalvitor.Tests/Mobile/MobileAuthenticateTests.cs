/*
 * Tests the code step of MobileAuthenticateViewModel against the back end that BackendStandIn
 * runs, through a Brivodor manager pointed at its address. Each test registers that manager and an
 * environments service in the app's container, initializes the locator, and opens the view model
 * through Opened with a query naming customer jdoe and an e-mail. The first test judges which
 * e-mail got a code by the view model's send text and resend state. The second seeds secure
 * storage as a registered device would hold it, reads the code from the back end's output, submits
 * it, and looks for the navigation the recorder logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Xamarin.Essentials;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The Elrilia sign-in's code step (MobileAuthenticateViewModel, which no screen of the start opens):
    /// opened for a customer's own e-mail, it asks the back end's stand-in for a code, registers the device
    /// and tells where the code went; an e-mail that is not the customer's gets no code.
    /// A device registered before signs in with the code sent.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MobileAuthenticateTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_code_goes_only_to_the_customers_own_email()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Local is mapped to the back end's address before the manager is made and set to
                // Local.
                BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = address;
                var manager = new BrivodorManagerService();
                manager.SetEnvironment(BrivodorClientEnvironment.Local);
                var container = (AppContainer)AppContainer.Create();
                container.RegisterSingleton<IBrivodorManagerService>(() => manager);
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.General.IEnvironmentsService>(() => new Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService());
                ViewModelLocator.Initialize(container);

                // Both view models are opened together. The stranger is checked only after the own
                // e-mail's send text has appeared and a further half second has passed, giving its
                // request time to come back.
                var stranger = Opened(container, "someone@example.com");
                var own = Opened(container, "jane.doe@example.com");
                await Until(() => own.OTPSendText != null);
                Assert.Equal("We sent the code to jane.doe@example.com", own.OTPSendText);
                Assert.True(own.ResendCodeEnabled);
                await Task.Delay(500);
                // No send text and a disabled resend show that no code went to the e-mail that is
                // not the customer's.
                Assert.Null(stranger.OTPSendText);
                Assert.False(stranger.ResendCodeEnabled);
            });
        }

        [Fact]
        public async Task A_device_registered_before_signs_in_with_the_code_sent()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = address;
                var manager = new BrivodorManagerService();
                manager.SetEnvironment(BrivodorClientEnvironment.Local);
                var container = (AppContainer)AppContainer.Create();
                container.RegisterSingleton<IBrivodorManagerService>(() => manager);
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.General.IEnvironmentsService>(() => new Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService());
                // Navigation and dialogs are replaced by recorders, so the submit's navigation can
                // be read back from the recorded calls.
                container.RegisterSingleton(() => Recorder.Of<INavigationService>());
                container.RegisterSingleton(() => Recorder.Of<IDialogService>());
                ViewModelLocator.Initialize(container);
                // Secure storage gets a user id, a token and the Brivodor id jdoe, as a device
                // registered before would hold them. All three are removed in the finally block.
                await SecureStorage.SetAsync(BaseViewModel.Constants.UserId, "1001");
                await SecureStorage.SetAsync(BaseViewModel.Constants.Token, Guid.NewGuid().ToString());
                await SecureStorage.SetAsync(StringConstants.BrivodorId, "jdoe");
                try
                {
                    var viewModel = Opened(container, "jane.doe@example.com");
                    string line;
                    // Earlier output lines are skipped until the code line for jdoe appears, and
                    // the view model's send text is awaited before the code is entered.
                    while (!(line = backend.StandardOutput.ReadLine()).StartsWith("OTP for jdoe: ", StringComparison.Ordinal)) { }
                    await Until(() => viewModel.OTPSendText != null);
                    // The code is the rest of the line after the "OTP for jdoe: " prefix.
                    viewModel.OTPCode = line.Substring("OTP for jdoe: ".Length);
                    viewModel.SubmitButtonCommand.Execute(null);

                    var navigation = container.Resolve<INavigationService>();
                    // The submit must have called navigation with //MobileDeviceAccessPage as its
                    // first argument.
                    await Until(() => Recorder.CallsOf(navigation).Any(c => Equals(c.Args.FirstOrDefault(), "//MobileDeviceAccessPage")));
                }
                finally
                {
                    // RemoveAll clears the stored ids so they do not carry over to other tests
                    // that use secure storage.
                    SecureStorage.RemoveAll();
                }
            });
        }

        /// <summary>
        /// Resolves a new view model and runs Initialize, InitializeCommands and then
        /// ApplyQueryAttributes with type email, customer jdoe and the e-mail given. The code
        /// request starts from there, and callers wait for its result.
        /// </summary>
        static MobileAuthenticateViewModel Opened(AppContainer container, string email)
        {
            var viewModel = container.Resolve<MobileAuthenticateViewModel>();
            viewModel.Initialize();
            viewModel.InitializeCommands();
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { { "type", "email" }, { "jalvitorCustomerId", "jdoe" }, { "email", email } });
            return viewModel;
        }

        /// <summary>
        /// Polls every 25 ms, up to 400 times (about ten seconds), then asserts the condition once
        /// more.
        /// </summary>
        static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 400 && !condition(); i++)
                await Task.Delay(25);
            Assert.True(condition());
        }
    }
}
