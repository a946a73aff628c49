/*
 * Builds the app's container with recorders for the services the iOS start registers. It opens the
 * wrong product code error as a modal through the navigation service and runs its exit command.
 * The user is first marked signed in through the preferences service. The closing check that this
 * preference now reads "false" therefore shows that exit signed the user out, and the modal stack
 * is polled until it is empty.
 */
using System.Globalization;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The wrong product code error opens on its page with its view model from the app's container,
    /// and its exit signs the user out and closes the modal pages.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class WrongProductCodeErrorTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task Exit_signs_out_and_closes_the_modal()
        {
            var container = (AppContainer)AppContainer.Create();
            // What the iOS start registers.
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            ViewModelLocator.Initialize(container);
            TextResources.Culture = CultureInfo.CurrentCulture;
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = container.Resolve<INavigationService>();
            // The navigation service is started only after Application.Current has its
            // NavigationPage, the page it pushes the modal onto.
            navigation.Init();
            var preferences = container.Resolve<IPreferencesService>();
            // Stored as the string "true" and read back at the end as a string, with null as the
            // default.
            preferences.SavePreference(LocalStorageKeys.IsUserLogginIn, "true");

            await navigation.PushModalAsync<WrongProductCodeErrorViewModel>();
            // Single fails unless exactly one modal is open. IsType checks that the view model
            // opened its own page.
            var page = Assert.IsType<WrongProductCodeErrorPage>(Assert.Single(Application.Current.MainPage.Navigation.ModalStack));
            ((WrongProductCodeErrorViewModel)page.BindingContext).ExitButtonCommand.Execute(null);

            // Closing finishes after Execute returns, so up to 50 × 100 ms (five seconds) are
            // allowed before the stack must be empty.
            for (var i = 0; i < 50 && Application.Current.MainPage.Navigation.ModalStack.Count > 0; i++)
                await Task.Delay(100);
            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
            Assert.Equal("false", preferences.Get(LocalStorageKeys.IsUserLogginIn, null));
        }
    }
}
