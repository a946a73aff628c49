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
                Jalvitor.Udb.Mobile.Resources.TextResources.Culture = System.Globalization.CultureInfo.CurrentCulture;
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                await navigationService.NavigateToAsync<WelcomeViewModel>();
                var page = Assert.IsType<WelcomePage>(stack.Last());
                var screen = (WelcomeViewModel)page.BindingContext;
                for (var i = 0; i < 100 && screen.CloseCommand == null; i++)
                    await Task.Delay(50);

                Assert.NotNull(screen.NextCommand);
                screen.CloseCommand.Execute(null);
                for (var i = 0; i < 40 && stack.Count > 1; i++)
                    await Task.Delay(50);
                Assert.Single(stack);
            });
        }
    }
}
