/*
 * Checks the identity step's Next against the local back end that BackendStandIn.RunAsync serves.
 * The test builds real Udb and enrollment client managers on that address and signs the Udb
 * manager in. It registers them in the app's container, where dialogs and the other services are
 * recorders. It resolves the view model through ViewModelLocator, sets its error marker and runs
 * NextCommand. It then polls for the alert and checks the alert's message and the new marker.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.ViewModels.Enrollment.Mitek;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The identity step's next, with no document captured: the back end refuses the upload, the
    /// step shows the refusal's message and stays on the send (the workflow does not move on).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class VerifyIdentityTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task Next_with_no_document_captured_is_refused_and_shows_the_error()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                // Both managers point at the same address. Each uses the environment slot that its
                // SetEnvironment call then selects: Local for the Udb manager, Sandbox for the
                // enrollment manager.
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                // The token comes from a real sign-in against the same back end, so the Udb
                // manager's later requests go out authenticated.
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                var enrollSettings = new EnrollClientSettings();
                enrollSettings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = address;
                var enrollManager = new EnrollManagerService(enrollSettings);
                enrollManager.SetEnvironment(EnrollClientEnvironment.Sandbox);
                var container = AppContainer.Create();
                container.RegisterSingleton<IEnrollManagerService>(() => enrollManager);
                var dialogs = Recorder.Of<IDialogService>();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => dialogs);
                container.RegisterSingleton(() => Recorder.Of<IMiSnapService>());
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                // The locator gets the container only after every registration above is in place.
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();

                var viewModel = (VerifyIdentityViewModel)ViewModelLocator.Resolve(typeof(VerifyIdentityViewModel));
                viewModel.InitializeCommands();
                // The marker is set to Selfie first, so the final assertion shows that Next itself
                // changed it to NextCommand.
                viewModel.errorMethod = VerifyIdentityViewModel.ErrorMethod.Selfie;
                viewModel.NextCommand.Execute(null);
                // ICommand.Execute returns nothing to await. The loop therefore checks up to 100
                // times, 100 ms apart (about ten seconds), for a DisplayAlertAsync call on the
                // dialog recorder.
                for (var i = 0; i < 100 && !Recorder.CallsOf(dialogs).Any(c => c.Name == nameof(IDialogService.DisplayAlertAsync)); i++)
                    await Task.Delay(100);

                // Single also fails if a second alert was shown. The first argument carries the
                // refusal's message from the back end.
                var alert = Recorder.CallsOf(dialogs).Single(c => c.Name == nameof(IDialogService.DisplayAlertAsync));
                Assert.Contains("The document's image is missing.", (string)alert.Args[0]);
                Assert.Equal(VerifyIdentityViewModel.ErrorMethod.NextCommand, viewModel.errorMethod);
            });
        }
    }
}
