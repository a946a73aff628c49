/*
 * Builds the app's container, replaces three of its services with recorders, points the view model
 * locator at it and sets up a navigation page over a blank first page. It then initialises the
 * navigation service against that application. A ManageAlertsBaseViewModel built from this
 * navigation service and recorder services is asked to open SMS activation. The test reads the top
 * of the navigation stack, runs the bound view model's close command and checks that the stack is
 * back on the first page. The recorder type comes from LoginViewModelTests through a using alias.
 */
using System;
using System.Linq;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An alert screen that needs SMS opens the SMS activation page with its view model, from the
    /// app's container; the page's close goes back.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class SMSActivationNavigationTests : HeadlessDeviceTests
    {
        [Fact]
        public void An_alert_screen_opens_SMS_activation_and_its_close_goes_back()
        {
            // The cast to AppContainer gives access to RegisterSingleton. These registrations are
            // made before the locator is initialised and before any Resolve, so services resolved
            // later in the test receive the recorders.
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            ViewModelLocator.Initialize(container);
            var first = new ContentPage();
            // The application and its navigation page exist before the navigation service's Init
            // below. The variable first is kept so the final assertion can compare it by
            // reference.
            Application.Current = new Application { MainPage = new NavigationPage(first) };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var alertScreen = new ManageAlertsBaseViewModel(Recorder.Of<IDialogService>(), Recorder.Of<IToastService>(), navigation,
                container.Resolve<IResourceManager>(), Recorder.Of<ILoadingService>(), Recorder.Of<IPreferencesService>(),
                Recorder.Of<IUdbDeliveryMethodService>(), Recorder.Of<IAccountsQueryService>());

            // The argument true is passed as the code stands. The test checks only which page ends
            // up on top.
            alertScreen.NavigateToSMSActivationViewModel(true);
            // Assert.IsType both checks and casts. The cast of BindingContext to
            // SMSActivationViewModel also fails the test if the page was not bound to that view
            // model.
            var page = Assert.IsType<SMSActivationPage>(Application.Current.MainPage.Navigation.NavigationStack.Last());
            ((SMSActivationViewModel)page.BindingContext).CloseCommand.Execute(null);

            // Assert.Same compares references, so the stack's last page must be the very
            // ContentPage created above.
            Assert.Same(first, Application.Current.MainPage.Navigation.NavigationStack.Last());
        }
    }
}
