/*
 * Checks that opening the edit-details screen with QuestionType "InvestmentProfileRisk" fills only
 * the risk section. The test builds a signed-in container and registers the enrollment manager. It
 * gives Xamarin.Forms a root NavigationPage, so the navigation service has a stack to push onto.
 * It then navigates by view-model type and reads the pushed page's binding context. The screen
 * loads asynchronously, so the test polls until the time-horizon list appears before asserting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The investment profile's edit screen, opened through the navigation service on its risk section: it reads the
    /// catalog and the application's profile from the back end and lists the risk tolerances and time horizons.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EditApplicationDetailsTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_risk_section_lists_the_catalogs_choices()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                // The application is set before the navigation service's Init, and the stack read
                // below comes from this main page's Navigation, so this assignment has to come
                // first.
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                await navigationService.NavigateToAsync<EditApplicationDetailsViewModel>(
                    new Dictionary<string, object> { ["QuestionType"] = "InvestmentProfileRisk" });
                var page = Assert.IsType<EditApplicationDetailsPage>(stack.Last());
                var screen = (EditApplicationDetailsViewModel)page.BindingContext;
                // Polls at most 100 times at 50 ms, about 5 s in all. If the list never loads, the
                // loop just ends and the asserts below fail instead of hanging.
                for (var i = 0; i < 100 && screen.TimeHorizonList == null; i++)
                    await Task.Delay(50);

                Assert.Equal(NavigationPaths.EditInvestmentHorizonAndRiskNickName, screen.Section);
                // Each description keeps its trailing " - ", and the sequence must match in this
                // exact order.
                Assert.Equal(new[] { "Conservative - ", "Moderate - ", "Aggressive - " }, screen.RiskToleranceList.Select(x => x.Description));
                Assert.Equal(3, screen.TimeHorizonList.Count);
                // Only the risk section's lists are filled, so the dividend instructions list
                // stays null.
                Assert.Null(screen.DividendInstructionsList);
            });
        }
    }
}
