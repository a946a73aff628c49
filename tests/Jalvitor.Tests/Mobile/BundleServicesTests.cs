using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.ProductAndServices;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The bundle page, opened through the navigation service as its mapping joins it: it lists the
    /// bundle's products (checking, savings, the loans), none applied for while the member holds no
    /// bundle application on the back end.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class BundleServicesTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_bundle_page_lists_the_bundle_products_none_applied_for()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The iOS host's device services, as the start registers them.
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
                // A NavigationPage root gives the service a stack to push onto. The test reads
                // that NavigationStack after navigating.
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                // Init and the locator set-up both come before NavigateToAsync, which maps the
                // view model to its page.
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                await navigationService.NavigateToAsync<BundleServicesViewModel>();
                // The pushed page is the last entry on the stack, and it must be the bundle page.
                var page = Assert.IsType<BundleServicesPage>(stack.Last());
                var screen = (BundleServicesViewModel)page.BindingContext;
                // Polls up to 100 times at 50 ms, about five seconds, until the products are set.
                for (var i = 0; i < 100 && screen.ProductServices == null; i++)
                    await Task.Delay(50);

                // The products must form exactly one group. Its rows are checked for order, status
                // and command.
                var rows = Assert.Single(screen.ProductServices).GroupItems;
                Assert.Equal(new[] { ProductProcessingType.Checking, ProductProcessingType.Savings, ProductProcessingType.Loan, ProductProcessingType.Secured_Loan },
                    rows.Select(row => row.ProductProcessingType));
                Assert.All(rows, row => Assert.Equal(ProductServicesListItemStatus.None, row.Status));
                // Every row shares the screen's own RowTappedCommand instance.
                Assert.All(rows, row => Assert.Same(screen.RowTappedCommand, row.RowTappedCommand));
            });
        }
    }
}
