/*
 * Runs the managed portfolio retirement account step inside a container prepared by
 * WithEnrolmentAppAsync. That helper points the UDB and enrolment managers at BackendStandIn,
 * signs in and registers recorders for errors and other services. The test seeds local storage
 * with a portfolio and a goal choice, lets the navigation service bind the page, then polls until
 * LogExceptionWeak is recorded. It expects exactly one such call holding a NullReferenceException,
 * a Send call, an empty account list and a disabled next button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment.MP;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The managed portfolio enrolment's retirement account step, bound to its page by the app's navigation,
    /// against the back end's stand-in: the kept goal names a Roth IRA, which the stand-in's goal workflow
    /// offers. The card's instructions are a text of the app's resources, which hold none, so the card is
    /// not built: the failure is recorded and sent, and no card shows.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class RetirementGoalAccountTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_retirement_goals_card_with_no_instructions_text_is_not_built_and_its_failure_is_sent()
        {
            await WithEnrolmentAppAsync(async (container, navigation, errors) =>
            {
                var storage = container.Resolve<ILocalStorageManager>();
                // Keeps the application under the type's name as storage key, with workflow id 1
                // and two answers whose values differ in type, a string and a number.
                await storage.SetAsync(nameof(ApplicationPortfolio), new ApplicationPortfolio
                {
                    GoalWorkflowId = 1,
                    Answers = new List<ApplicationPortfolioAnswer> { new ApplicationPortfolioAnswer { GoalNumber = 1, GoalValue = "ROLLOVER" }, new ApplicationPortfolioAnswer { GoalNumber = 2, GoalValue = 7 } }
                });
                // The kept goal choice pairs the retirement account key with ROTH_IRA as goal
                // number 1.
                await storage.SetAsync(nameof(InvestmentGoalResponseDataModel), new InvestmentGoalResponseDataModel
                {
                    GoalsKeyValue = new List<GoalsKeyValue> { new GoalsKeyValue { GoalKey = InvestmentConstants.RETIREMENT_ACCOUNT_ID_ENROLL, GoalValue = "ROTH_IRA", GoalNumber = 1 } }
                });

                var page = new RetirmentGoalAccountPage();
                // BindViewModel sets the page's binding context from the container, and the view
                // model's loading goes on after this returns, which is why the loop below polls.
                navigation.BindViewModel(page);
                var viewModel = Assert.IsType<RetirementGoalAccountViewModel>(page.BindingContext);
                // Polls for up to ten seconds, 100 tries of 100 ms, and stops as soon as the weak
                // exception log appears.
                for (var i = 0; i < 100 && !Recorder.CallsOf(errors).Any(c => c.Name == nameof(IErrorService.LogExceptionWeak)); i++)
                    await Task.Delay(100);

                // Single fails the test if the failure was logged more than once.
                var failure = Recorder.CallsOf(errors).Single(c => c.Name == nameof(IErrorService.LogExceptionWeak));
                Assert.IsType<NullReferenceException>(failure.Args[0]);
                Assert.Contains(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.Send));
                Assert.Empty(viewModel.RetirementAccountInvestList);
                Assert.False(viewModel.IsEnableNextButton);
            });
        }

        /// <summary>
        /// Starts the back end's stand-in, signs jdoe in on it and runs the body with the app's container
        /// (its UDB and enrolment managers on that address), its navigation and the recorded error service.
        /// </summary>
        internal static async Task WithEnrolmentAppAsync(Func<IAppContainer, NavigationService, IErrorService, Task> body)
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                // Signs in through CustomerDetailsChangeTests.SignInAsync and hands the resulting
                // token to the UDB manager's auth service, so its calls carry it.
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                var enrollSettings = new EnrollClientSettings();
                // The enrolment client uses its Sandbox environment, set to the same address,
                // while the UDB client uses Local.
                enrollSettings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = address;
                var enrollManager = new EnrollManagerService(enrollSettings);
                enrollManager.SetEnvironment(EnrollClientEnvironment.Sandbox);
                var container = AppContainer.Create();
                var errors = Recorder.Of<IErrorService>();
                container.RegisterSingleton<IEnrollManagerService>(() => enrollManager);
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => errors);
                // The environment, portal and login services are recorders from
                // LoginViewModelTests.Recorder rather than real clients.
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                // The locator, an Application with a NavigationPage as its main page, and Init on
                // the navigation service are all in place before the body runs, because the body
                // binds pages through them.
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                await body(container, navigation, errors);
            });
        }
    }
}
