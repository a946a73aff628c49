using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The joint application's pending screen, opened through the navigation service: it reads the
    /// user's applications from the back end's stand-in (a CD one and standard ones: the standard kind
    /// wins), keeps the screen as the enrollment's current page and the standard product as its
    /// workflow's, and its close button goes back to the root.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class JointApplicationPendingTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_pending_screen_reads_the_applications_keeps_its_workflow_and_closes_to_the_root()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                // The portal's manager (the product's content) on the back end's address, as the start makes it.
                var before = System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting);
                System.Environment.SetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting, container.Resolve<Jalvitor.Udb.Client.Services.IUdbManagerService>().Client.BaseAddress.ToString());
                var portal = new Jalvitor.FinancialPortal.Client.Services.Implementation.BrivodorManagerService();
                portal.SetEnvironment(new Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService().BrivodorClientEnvironment);
                System.Environment.SetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting, before);
                container.RegisterSingleton<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>(() => portal);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                await navigationService.NavigateToAsync<JointApplicationPendingViewModel>();
                var page = Assert.IsType<JointApplicationPendingPage>(stack.Last());
                var screen = (JointApplicationPendingViewModel)page.BindingContext;
                var cache = container.Resolve<ICacheService>();
                for (var i = 0; i < 100 && (screen.IsBusy || cache.EnrollCurrentWorkFlowData == null); i++)
                    await Task.Delay(50);

                Assert.True(screen.IsNonCDType);
                Assert.False(screen.IsCDType);
                Assert.NotNull(cache.EnrollCurrentPageData);
                Assert.Equal(ProductType.SDT, cache.EnrollCurrentWorkFlowData.SelectedProductType);

                var close = Elements(page).OfType<Button>().Single(b => b.Command == screen.CloseCommand);
                close.SendClicked();
                for (var i = 0; i < 40 && stack.Count > 1; i++)
                    await Task.Delay(50);
                Assert.Single(stack);
            });
        }

        private static System.Collections.Generic.IEnumerable<Element> Elements(Element root) =>
            new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(Elements));
    }
}
