/*
 * Checks that the duplicate-account page's sign-in command pushes the sign-in page. The test
 * builds the app's container, registers the platform services the app needs, and sets up the
 * view-model locator, a bare navigation-page application and the navigation service. It then lets
 * the navigation service bind the page to its view model before running the command.
 */
using System;
using System.Linq;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The duplicate-account page gets its view model from the app's container, and its sign-in
    /// button opens the sign-in page.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DuplicateAccountPageTests : HeadlessDeviceTests
    {
        [Fact]
        public void SignIn_opens_the_sign_in_page()
        {
            // A fresh container per test, so the registrations below do not carry over from other
            // tests.
            var container = (AppContainer)AppContainer.Create();
            // What the iOS start registers.
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            ViewModelLocator.Initialize(container);
            // A NavigationPage as MainPage gives the navigation service a stack to push onto; its
            // starting ContentPage is only a placeholder.
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var page = new DuplicateAccountPage();
            // BindViewModel sets the page's BindingContext, which the next line casts to the
            // duplicate-account view model.
            navigation.BindViewModel(page);

            ((DuplicateAccountPageViewModel)page.BindingContext).SignInCommand.Execute(null);

            // The sign-in page has to be on top of the main page's navigation stack after the
            // command.
            Assert.IsType<LoginPage>(Application.Current.MainPage.Navigation.NavigationStack.Last());
        }
    }
}
