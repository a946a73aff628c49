using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Pages.Enrollment.MP;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;
using MilestoneApi = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Api;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The managed portfolio enrolment's goals step, bound to its page by the app's navigation, against the
    /// back end's stand-in: its milestones are the rows the stand-in gives for the application's income band
    /// (50,000: "7 to 15"), a goal per workflow. The kept application's first milestone needs 40,000 a year,
    /// more than 60% of the income, and no goal is an emergency fund, wealth or education one: only the
    /// first goal the workflows give (the dream wedding's) stays a card.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AccountDetailsInvestGoalsTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_goal_the_income_does_not_cover_leaves_the_first_goal_as_the_only_card()
        {
            await RetirementGoalAccountTests.WithEnrolmentAppAsync(async (container, navigation, errors) =>
            {
                var storage = container.Resolve<ILocalStorageManager>();
                await storage.SetAsync(nameof(GoalWorkflow), new List<GoalWorkflow>
                {
                    new GoalWorkflow { Id = 1, Type = MilestoneApi.FORMFIELD_PRIMARYMILESTONE_RETIREMENT },
                    new GoalWorkflow { Id = 2, Type = MilestoneApi.FORMFIELD_SECONDARYMILESTONE_DREAMWEDDING }
                });
                await storage.SetAsync(nameof(ApplicationPortfolio), new ApplicationPortfolio
                {
                    AnnualIncome = 50000,
                    SelectedMilestonesData = new List<AvailableMilestones> { new AvailableMilestones { Id = MilestoneApi.FORMFIELD_PRIMARYMILESTONE_RETIREMENT, InvestmentAmount = 40000 } }
                });
                await container.Resolve<ICacheService>().SetAsync(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.ViewContent.Content.NET_ANNUAL_INCOME_KEY, new FinancialInfoResponseModel
                {
                    FormFields = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(MilestoneApi.FORMFIELD_MONTHLYNETSURPLUS, "1000") }
                });

                var page = new AccountDetailsInvestGoalsPage();
                navigation.BindViewModel(page);
                var viewModel = Assert.IsType<AccountDetailsInvestGoalsViewModel>(page.BindingContext);
                for (var i = 0; i < 100 && viewModel.NextCommand == null; i++)
                    await Task.Delay(100);

                var card = Assert.Single(viewModel.AccountInvestGoalList);
                Assert.Equal(nameof(GoalSubCategory.DREAM_WEDDING), card.DisplayKey);
                Assert.Equal("30000", card.DisplayValue);
                Assert.DoesNotContain(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.LogExceptionWeak));
            });
        }
    }
}
