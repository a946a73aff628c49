/*
 * Builds the mobile App on a headless Xamarin.Forms platform and checks what its start produces.
 * The main page is an AppShell whose current page is a LoginPage bound to a LoginViewModel, and
 * SendStart sets the text resources' culture to the current culture. The call-support command
 * dials through the registered phone dialer, and a sheet opened through the NavigationService goes
 * onto the modal stack and comes off it again. The Touch ID block raises its event before its flag
 * changes, and loading verticals caches an account request and a feature flag served by a local
 * HTTP server. The constructor installs the platform, and Dispose restores the previous platform
 * and application.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile;
using MobileApp = Jalvitor.Udb.Mobile.App;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Calnezo.Integration.CAMobileLibraries.DependencyServices;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Integration.TalvoNix.DependencyServices;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app as the start makes it: with the container the start builds, its main page is the
    /// shell, which shows the login page first; the Touch ID block tells its handlers before it
    /// changes.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AppStartTests : IDisposable
    {
        /// <summary>
        /// Null when no platform was installed before this test; Dispose puts back whatever was
        /// read here, null included.
        /// </summary>
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public AppStartTests()
        {
            // Reading Device.PlatformServices throws InvalidOperationException while no platform
            // has been set.
            try
            {
                _previous = Device.PlatformServices;
            }
            catch (InvalidOperationException)
            {
                _previous = null; // no platform installed yet
            }
            Device.PlatformServices = new HeadlessPlatform();
            // Gives the Application an empty system resource dictionary, since no device provides
            // one here.
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
        }

        public void Dispose()
        {
            // Restored first because creating a MobileApp sets the static Application.Current,
            // which would otherwise leak into later tests in the collection.
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public void App_made_with_the_start_container_shows_the_shell_with_the_login_page()
        {
            var container = AppContainer.Create();
            // The locator gets this container before the App is built, because the login page the
            // start shows takes its view model from it.
            ViewModelLocator.Initialize(container);
            // The platform services the start's verticals helper reaches (the iOS start registers them).
            container.RegisterSingleton(() => Recorder.Of<ITalvoNix>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            var app = new MobileApp(container);

            var shell = Assert.IsType<AppShell>(app.MainPage);
            Assert.IsType<LoginPage>(shell.CurrentPage);
            // Cleared first, so the assertion after SendStart can only pass if the start set the
            // culture itself.
            Jalvitor.Udb.Mobile.Resources.TextResources.Culture = null;
            app.SendStart();
            Assert.Equal(System.Globalization.CultureInfo.CurrentCulture, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        }

        [Fact]
        public void Login_page_shown_at_start_gets_its_view_model_from_the_container()
        {
            // Only the dialer is passed in; the other services the start needs are registered
            // inside StartedApp.
            var shell = Assert.IsType<AppShell>(StartedApp(Recorder.Of<IPhoneDialerService>()).MainPage);
            Assert.IsType<LoginViewModel>(shell.CurrentPage.BindingContext);
        }

        /// <summary>
        /// The login page's call-support button dials the support line (the setting
        /// <c>Constants.SupportPhoneNumber</c>) through the phone dialer service.
        /// </summary>
        [Fact]
        public void Login_page_call_support_button_dials_the_support_number()
        {
            var dialer = Recorder.Of<IPhoneDialerService>();
            var login = (LoginViewModel)((AppShell)StartedApp(dialer).MainPage).CurrentPage.BindingContext;

            login.ContactSupportNumberCommand.Execute(null);

            // Single throws unless exactly one call was recorded, so this also checks that the
            // command dials once.
            var dial = Recorder.CallsOf(dialer).Single();
            Assert.Equal((nameof(IPhoneDialerService.OpenPhoneDialerAsync), "555-0100"), (dial.Name, (string)dial.Args[0]));
        }

        /// <summary>
        /// Returns an app whose container already holds the caller's dialer and recorders for the
        /// platform and back-end services the start resolves.
        /// </summary>
        private static MobileApp StartedApp(IPhoneDialerService dialer)
        {
            var container = AppContainer.Create();
            ViewModelLocator.Initialize(container);
            // What the iOS start registers (its platform services and the back end's managers),
            // the version service, whose Xamarin.Essentials version tracking needs the device, and
            // the services whose classes don't compile yet, as recorders.
            container.RegisterSingleton(() => Recorder.Of<IVersionService>());
            container.RegisterSingleton(() => Recorder.Of<IClientHandlerNativeService>());
            container.RegisterSingleton(() => Recorder.Of<IPushNotifications>());
            container.RegisterSingleton(() => Recorder.Of<IKeyboardDismiss>());
            container.RegisterSingleton(() => Recorder.Of<IForceUpgradeFromStore>());
            container.RegisterSingleton(() => Recorder.Of<ITalvoNix>());
            container.RegisterSingleton(() => Recorder.Of<ICAMobileLibraries>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<ILoginManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IDialogService>());
            container.RegisterSingleton(() => Recorder.Of<IBiometricLoginService>());
            // The caller's own instance, not a new recorder, so the test that passes it can read
            // its calls afterwards.
            container.RegisterSingleton(() => dialer);
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());

            return new MobileApp(container);
        }

        [Fact]
        public void Touch_id_block_handlers_see_the_previous_state()
        {
            // The flag is static, so it is reset first; otherwise a previous test's value would
            // change what the handler sees.
            MobileApp.IsSignInPrefTouchIdBlocked = false;
            bool? seen = null;
            // Reads the static flag at the moment the event fires, not the bool argument, which
            // shows whether the event comes before or after the change.
            EventHandler<bool> handler = (sender, blocked) => seen = MobileApp.IsSignInPrefTouchIdBlocked;
            MobileApp.OnTouchIdTimedOut += handler;
            // The finally unsubscribes even if the call throws, because the event is static and a
            // leftover handler would run in later tests.
            try
            {
                MobileApp.TouchIdBlock_UnblockAfter30Sec(true);
            }
            finally
            {
                MobileApp.OnTouchIdTimedOut -= handler;
            }

            // False shows the handlers ran before the flag became true.
            Assert.False(seen);
            Assert.True(MobileApp.IsSignInPrefTouchIdBlocked);
        }

        [Fact]
        public async Task A_sheet_opened_through_the_navigation_service_closes_through_it()
        {
            var container = AppContainer.Create();
            ViewModelLocator.Initialize(container);
            var app = new MobileApp(container);
            var navigationService = (NavigationService)container.Resolve<INavigationService>();
            // Maps the sheet view model to its page, so opening by view model type pushes a
            // BaseSheetPage.
            navigationService.RegisterViewModelMapping<BaseSheetViewModel, BaseSheetPage>();

            await navigationService.OpenSheetAsync(typeof(BaseSheetViewModel));
            Assert.IsType<BaseSheetPage>(Assert.Single(app.MainPage.Navigation.ModalStack));
            await navigationService.PopSheetAsync();
            Assert.Empty(app.MainPage.Navigation.ModalStack);
        }

        [Fact]
        public async Task Start_verticals_cache_the_open_and_closed_account_request_and_the_ria_flag_the_configuration_turns_on()
        {
            // Answers only the feature-flags path, with one flag under the RIA banking customers
            // key whose state is true; every other request gets 404.
            using var server = new Jxchange.LocalHttpServer(request => request.Path.EndsWith("udb/configuration/featureflags")
                ? (200, "{\"data\":[{\"FeatureFlagKey\":\"" + AppStrings.RIABankingCustomersFeatureFlagKey + "\",\"HomeVisibilityFlag\":true,\"FeatureFlagState\":true}]}")
                : (404, ""));
            Jalvitor.Udb.Client.Models.UdbEnvironment.AuthEnv = server.Url;
            var container = AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<ITalvoNix>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            var cache = container.Resolve<ICacheService>();
            // Removed first, so a request cached by an earlier run cannot satisfy the wait below.
            await cache.RemoveAsync(AppStrings.KeyAllAccountRequest);

            container.Resolve<IVerticalsHelpers>().LoadVerticals();

            // The request and the flag are cached by two calls that run apart: wait for both.
            Jalvitor.Udb.Models.Accounts.AllAccountRequest request = null;
            var riaEnabled = false;
            // Polls every 50 ms, up to 100 times (about five seconds), until both values are
            // present; if time runs out, the asserts below fail on the last values read.
            for (var i = 0; i < 100 && (request == null || !riaEnabled); i++)
            {
                await Task.Delay(50);
                request = await cache.GetAsync<Jalvitor.Udb.Models.Accounts.AllAccountRequest>(AppStrings.KeyAllAccountRequest);
                riaEnabled = await cache.GetAsync<bool>(AppStrings.IsRIABankingCustomersFeatureFlagEnabled);
            }
            // The cached request must ask for open and closed accounts, in that order.
            Assert.Equal(new[] { "Open", "Closed" }, request.Status);
            Assert.True(riaEnabled);
        }

        /// <summary>
        /// Registered in the constructor as the system resources provider.
        /// </summary>
        internal sealed class NoSystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
