/*
 * Opens DirectDepositSheet through the navigation service, given only the view model's type. It
 * then runs the sheet's explore-accounts command and checks two stacks of the main NavigationPage:
 * the sheet leaves the modal stack, and ProductAndServicesPage tops the navigation stack. The
 * container gets three Recorder.Of registrations before ViewModelLocator is initialized.
 */
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.ProductAndServices;
using Jalvitor.Udb.Mobile.Pages.Sheets;
using Jalvitor.Udb.Mobile.Services.General;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The direct deposit sheet, made with its view model by the app's container, closes on its
    /// explore-accounts button and opens the products and services screen.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DirectDepositSheetTests : HeadlessDeviceTests
    {
        [Fact]
        public void Explore_accounts_closes_the_sheet_and_opens_the_products()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            ViewModelLocator.Initialize(container);
            // A NavigationPage root supplies both the modal stack and the navigation stack read
            // below.
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();

            // Wait() blocks on the task so the test stays synchronous; the sheet is then the last
            // modal page.
            navigation.OpenSheetAsync(typeof(DirectDepositSheetViewModel)).Wait();
            var sheet = Assert.IsType<DirectDepositSheet>(Application.Current.MainPage.Navigation.ModalStack.Last());
            // The binding context must be the sheet's view model before its command is run.
            Assert.IsType<DirectDepositSheetViewModel>(sheet.BindingContext).ExploreAccountsCommand.Execute(null);

            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
            // Explore accounts pushes onto the root's navigation stack, not onto another modal.
            Assert.IsType<ProductAndServicesPage>(Application.Current.MainPage.Navigation.NavigationStack.Last());
        }
    }
}
