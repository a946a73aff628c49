/*
 * Drives the recommended-portfolio step of managed portfolio enrolment through the app container
 * in a signed-in app. StartSession first fills SessionManager with what the earlier steps would
 * leave. Each test registers the enroll manager and a recording navigation service, sets a new
 * application id, runs InitializeCommands and then Initialize, and waits for the risk level before
 * reading the chart. Continue is judged by a recorded NavigateAsync call and by the portfolio
 * saved under that application id. The tests differ in the stock and bond weights, which change
 * the chart split and what is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.YourApplications;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xamarin.Forms;
using Xunit;
using AssetAllocationCollection = Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AssetAllocationCollection;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The managed portfolio enrolment's recommended portfolio, as the app's container makes it, against the back
    /// end's stand-in: the session the earlier steps leave (a 10,000 build-wealth goal, its allocation of 60 stocks
    /// and 40 bonds, the risk answers scored "Moderate") is shown as the chart and donut; its continue saves the
    /// investing details (portfolio type 7, the model of a 60% stock share), sends the risk score on and opens the
    /// workflow's next step. Nothing in the first commit fills the session, so the test sets it as those steps would.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class RecommendedPortfolioTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_portfolio_recommended_from_the_risk_answers_is_shown_and_its_continue_saves_it_and_moves_on()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The enroll manager is registered before any resolve, so the view model and the
                // enroll handler below both reach it.
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                Application.Current = new Application();
                // A recording navigation service replaces the app's, so moving on is checked
                // through the recorded call instead of a real page.
                var navigation = Recorder.Of<INavigationService>();
                container.RegisterSingleton(() => navigation);
                var applicationId = Guid.NewGuid();
                // The saved portfolio is looked up by this id afterwards, so it must be set before
                // the view model saves.
                container.Resolve<IApplicationProperties>().ApplicationId = applicationId;
                StartSession(60, 40);

                var viewModel = container.Resolve<RecommendedPortfolioViewModel>();
                // Commands are built before Initialize, so NextCommand exists when it is executed
                // below.
                viewModel.InitializeCommands();
                viewModel.Initialize();
                // RiskLevelType is set once loading finishes, so a non-null value marks the chart
                // as ready.
                await WaitForAsync(() => viewModel.RiskLevelType);

                // The weights are percentages of the 10,000 goal: 60% gives 6,000 and 40% gives
                // 4,000.
                Assert.Equal(new[] { 6000m, 4000m }, viewModel.ChartItems.Select(i => i.Value.Value));
                Assert.Equal(new[] { "60%", "40%" }, viewModel.ChartItems.Select(i => i.AssetValuePercentageLegend));
                Assert.Equal(60m, viewModel.StockAmount);
                Assert.Equal(40m, viewModel.BondsAmount);
                Assert.Equal("Moderate", viewModel.RiskLevelType);
                Assert.Equal("Stocks", viewModel.SelectedCategory.Category);

                viewModel.NextCommand.Execute(null);
                // WaitForAsync accepts only reference results, so the boolean is mapped to an
                // empty string or null.
                await WaitForAsync(() => Recorder.CallsOf(navigation).Any(c => c.Name == nameof(INavigationService.NavigateAsync)) ? "" : null);
                Assert.Contains(Recorder.CallsOf(navigation), c => c.Name == nameof(INavigationService.NavigateAsync) && Equals(c.Args[0], Jalvitor.Udb.Mobile.Utilities.Constants.Constant.EnrollmentWorkflowUri));

                // GetApplicationPortfolio returns a fetch function, which is called here to read
                // what Continue saved.
                var saved = await container.Resolve<IEnrollApiHandler>().GetApplicationPortfolio(applicationId, CancellationToken.None)();
                Assert.Equal(7, saved.PortfolioType_Original_Id);
                Assert.Equal(10000m, saved.InitialInvestmentAmount);
                // The policy configuration id 4 matches the one StartSession puts on the session's
                // milestone.
                Assert.Equal(4, saved.PolicyConfigurationId);
                Assert.Equal(10000m, SessionManager.SaveInvestingHistory.RequestedAmount);
            });
        }

        /// <summary>
        /// Weights over the goal (70 and 40 of 10,000): the chart takes the excess off the last asset class, and the
        /// back end refuses the suggested percentage (above 100 in all), so the portfolio type saved is the session's.
        /// </summary>
        [Fact]
        public async Task Weights_over_the_goal_are_taken_off_the_last_class_and_a_refused_percentage_keeps_the_sessions_portfolio_type()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                Application.Current = new Application();
                var navigation = Recorder.Of<INavigationService>();
                container.RegisterSingleton(() => navigation);
                var applicationId = Guid.NewGuid();
                container.Resolve<IApplicationProperties>().ApplicationId = applicationId;
                StartSession(70, 40);
                // The session's own portfolio type is set to 3, so keeping it shows that the
                // refused percentage did not replace it.
                SessionManager.ModelApplicationPortfolio.PortfolioType_Original_Id = 3;

                var viewModel = container.Resolve<RecommendedPortfolioViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();
                await WaitForAsync(() => viewModel.RiskLevelType);
                // 70 plus 40 makes 110% of 10,000, so the stock share stays 7,000 and the bond
                // share drops by the 1,000 excess, from 4,000 to 3,000.
                Assert.Equal(new[] { 7000m, 3000m }, viewModel.ChartItems.Select(i => i.Value.Value));

                viewModel.NextCommand.Execute(null);
                await WaitForAsync(() => Recorder.CallsOf(navigation).Any(c => c.Name == nameof(INavigationService.NavigateAsync)) ? "" : null);
                var saved = await container.Resolve<IEnrollApiHandler>().GetApplicationPortfolio(applicationId, CancellationToken.None)();
                Assert.Equal(3, saved.PortfolioType_Original_Id);
            });
        }

        /// <summary>
        /// Weights short of the goal (60 and 30 of 10,000): the rest shows as a cash slice of 10%, and its continue
        /// saves that cash share with the portfolio.
        /// </summary>
        [Fact]
        public async Task Weights_short_of_the_goal_show_the_rest_as_cash_and_its_continue_saves_the_cash_share()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                Application.Current = new Application();
                var navigation = Recorder.Of<INavigationService>();
                container.RegisterSingleton(() => navigation);
                var applicationId = Guid.NewGuid();
                container.Resolve<IApplicationProperties>().ApplicationId = applicationId;
                StartSession(60, 30);

                var viewModel = container.Resolve<RecommendedPortfolioViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();
                await WaitForAsync(() => viewModel.RiskLevelType);
                // 60 plus 30 leaves 10 of 100 unassigned, so a third slice shows the rest as 10%.
                Assert.Equal(new[] { "60%", "30%", "10%" }, viewModel.ChartItems.Select(i => i.AssetValuePercentageLegend));

                viewModel.NextCommand.Execute(null);
                await WaitForAsync(() => Recorder.CallsOf(navigation).Any(c => c.Name == nameof(INavigationService.NavigateAsync)) ? "" : null);
                var saved = await container.Resolve<IEnrollApiHandler>().GetApplicationPortfolio(applicationId, CancellationToken.None)();
                // The cash share is saved as the suggested allocation, the 10 from the chart
                // above.
                Assert.Equal(10d, saved.AssetAllocationSuggested);
            });
        }

        private static void StartSession(double stock, double bond)
        {
            // Each weight is written twice: as text for the optimal risk fields and as a number on
            // its asset class, with the same value in both.
            var allocation = new AssetAllocationCollection
            {
                OptimalRiskStock = stock.ToString(),
                OptimalRiskBond = bond.ToString(),
                SubTypes = new List<AssetAllocations>
                {
                    new AssetAllocations { PortfolioAssetAllocationId = "1", AssetClassKey = "Stock", AssetClassType = "Stock", Category = "Stocks", OptimalRiskWeight = stock },
                    new AssetAllocations { PortfolioAssetAllocationId = "2", AssetClassKey = "Bond", AssetClassType = "Bond", Category = "Bonds", OptimalRiskWeight = bond },
                }
            };
            // The goal uses the same wealth subtype id as the saved investment goal below, and a
            // 10,000 target.
            var goal = new GoalsKeyValue { SubTypeId = "wealth", Description = "Build wealth", Target = 10000m, AssetAllocation = allocation };
            // One position object serves as both the new and the selected milestone position.
            var position = new MilestonePositionsResponse { AddValue = 10000m, GoalsKeyValues = new List<GoalsKeyValue> { goal } };
            SessionManager.GetLocalSavedInvestmentGoal = new UserInvestmentGoalResponse { InvestmentGoal = new UserInvestmentGoal { SubTypeId = "wealth" }, GoalsKeyValues = new List<GoalsKeyValue> { goal } };
            SessionManager.NewMilestonePosition = position;
            SessionManager.SelectedMilestonesPosition = position;
            // The Moderate description here is the risk level the view model is expected to show.
            SessionManager.GetLocalInvestmentGoalAnswers = new RiskScoreResponse { RiskScore = "5", RiskScoreAnswerDescription = "Moderate" };
            SessionManager.GetLocalRiskCollection = new List<ApplicationPortfolioAnswer> { new ApplicationPortfolioAnswer { QuestionId = 1, Value = "3" } };
            SessionManager.NewMilestone = new AvailableMilestones { GoalType = "Investing", PolicyConfigurationId = 4 };
            SessionManager.LocalSaveRiskLevelResult = new RiskLevelResult { HeadingText = "Moderate", MatchType = "Exact" };
            SessionManager.ModelApplicationPortfolio = new ApplicationPortfolio();
            SessionManager.InvestingAddValue = 10000m;
            SessionManager.GoalAmount = 10000m;
        }

        /// <summary>
        /// Polls up to 100 times at 100 ms, about ten seconds, and returns the first non-null
        /// value.
        /// </summary>
        private static async Task<T> WaitForAsync<T>(Func<T> value) where T : class
        {
            for (var i = 0; i < 100; i++)
            {
                if (value() is T found)
                    return found;
                await Task.Delay(100);
            }
            // Throwing fails the test when the value never appears, instead of returning null to
            // the caller.
            throw new TimeoutException();
        }
    }
}
