/*
 * Opens the enrollment's welcome step through the app's NavigationService, inside the signed-in
 * container that CustomerDetailsChangeTests provides. The first test uses a NavigationPage and
 * checks that Close pops back to the lone root page. The second uses a Shell and sets the assisted
 * enrollment type and a telescopic next route on ScApiManager's static state. It checks that Next
 * moves on to the page registered for that route. Both tests poll, since the commands appear and
 * the navigation finishes after the calls return.
 */
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The enrollment's welcome step, opened through the navigation service: it reads its texts and
    /// sets its buttons up, and its close leaves the enrollment for the root.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class WelcomeTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_welcome_step_opens_and_its_close_leaves_the_enrollment()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The step reads its texts from TextResources, so the culture is set before the
                // step opens.
                Jalvitor.Udb.Mobile.Resources.TextResources.Culture = System.Globalization.CultureInfo.CurrentCulture;
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                await navigationService.NavigateToAsync<WelcomeViewModel>();
                var page = Assert.IsType<WelcomePage>(stack.Last());
                var screen = (WelcomeViewModel)page.BindingContext;
                // The commands are set a little after the push. The test waits up to 100 × 50 ms
                // (five seconds) for CloseCommand before using it.
                for (var i = 0; i < 100 && screen.CloseCommand == null; i++)
                    await Task.Delay(50);

                Assert.NotNull(screen.NextCommand);
                screen.CloseCommand.Execute(null);
                // Up to 40 × 50 ms (two seconds) are allowed for the stack to fall back to its
                // root ContentPage.
                for (var i = 0; i < 40 && stack.Count > 1; i++)
                    await Task.Delay(50);
                Assert.Single(stack);
            });
        }

        /// <summary>
        /// An assisted enrollment off the CD page goes on, at Next, along the telescopic route.
        /// </summary>
        [Fact]
        public async Task The_assisted_welcome_step_off_the_cd_page_goes_on_at_next()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Jalvitor.Udb.Mobile.Resources.TextResources.Culture = System.Globalization.CultureInfo.CurrentCulture;
                // The portal's manager (the product's content) on the back end's address, as the start makes it.
                var before = System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting);
                System.Environment.SetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting, container.Resolve<Jalvitor.Udb.Client.Services.IUdbManagerService>().Client.BaseAddress.ToString());
                var portal = new Jalvitor.FinancialPortal.Client.Services.Implementation.BrivodorManagerService();
                portal.SetEnvironment(new Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService().BrivodorClientEnvironment);
                System.Environment.SetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting, before);
                container.RegisterSingleton<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>(() => portal);
                ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                // A plain ContentPage stands under the next route, so the test can tell the page
                // Next opened by its type.
                Routing.RegisterRoute("WelcomeNextStep", typeof(ContentPage));
                ScApiManager.CurrentEnrollAppType = EnrollAppType.AssistedEnroll;
                ScApiManager.CurrentUDB.TelescopicResult.NextRoute = "WelcomeNextStep";
                try
                {
                    await container.Resolve<INavigationService>().NavigateToAsync<WelcomeViewModel>();
                    var screen = (WelcomeViewModel)shell.CurrentPage.BindingContext;
                    for (var i = 0; i < 100 && screen.NextCommand == null; i++)
                        await Task.Delay(50);

                    // Next reads the assisted app type and the telescopic route set just above, so
                    // both must be in place before it runs.
                    screen.NextCommand.Execute(null);
                    for (var i = 0; i < 60 && shell.CurrentPage is WelcomePage; i++)
                        await Task.Delay(50);
                    // After Next, the shell's stack must count three entries, and the current page
                    // must be the route's ContentPage, not the welcome page.
                    Assert.Equal(3, shell.Navigation.NavigationStack.Count);
                    Assert.IsType<ContentPage>(shell.CurrentPage);
                }
                finally
                {
                    // ScApiManager's values are static and outlive this test. The finally block
                    // puts both back even when an assertion fails.
                    ScApiManager.CurrentEnrollAppType = default;
                    ScApiManager.CurrentUDB.TelescopicResult.NextRoute = null;
                }
            });
        }
    }
}
