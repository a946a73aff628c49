using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A managed portfolio's emergency fund edited on the edit goal screen, as the app's container makes it,
    /// against the back end's stand-in (jdoe's goal "goal-emergency": 9500.00 held, 250.00 a month, 6 months).
    /// No file opens the screen or hands it its goal, so the test hands it the goal the stand-in holds; its
    /// save without the input checks (UpdateMilestones) keeps the months and goes back.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EditGoalTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task An_emergency_funds_months_saved_are_kept_forecast_and_the_screen_goes_back()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var navigation = Recorder.Of<INavigationService>();
                container.RegisterSingleton(() => navigation);
                var viewModel = OpenEmergencyFund(container);

                viewModel.Months = 9;
                viewModel.UpdateMilestones();
                await WaitForAsync(() => Recorder.CallsOf(navigation).Any(c => c.Name == nameof(INavigationService.GoBackAsync)) ? "" : null);
                var forecast = await container.Resolve<IInvestApiHandler>().GetRainyDayMilestoneForecast(new ForecastRequest { AccountId = 6002, ClientId = 7001, StartDate = DateTime.Today, ScheduledDeposits = 250m });
                Assert.Equal(9500m + 9 * 250m, forecast.PortfolioValueAtTargetDate);
            });
        }

        private static EditGoalViewModel OpenEmergencyFund(IAppContainer container)
        {
            var viewModel = container.Resolve<EditGoalViewModel>();
            viewModel.InitializeCommands();
            viewModel.Goal = new MPAccountOverviewModel
            {
                Milestone = new RainyDayFund
                {
                    ItemId = "goal-emergency",
                    Name = "Emergency fund",
                    MilestoneTypeId = 1,
                    EmergencyFundMonths = 6,
                    AutoDeposit = new AutoDeposit { Amount = 250m },
                    Accounts = new[] { new Account { AccountNumber = "6000000016", AccountValue = 9500m, PiId = 6002, ClientPiId = 7001, AccountFeatures = new AccountFeatures { Beta = 3 } } }
                }
            };
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["EditGoalMilestoneItemId"] = "goal-emergency" });
            return viewModel;
        }

        private static async Task<T> WaitForAsync<T>(Func<T> value) where T : class
        {
            for (var i = 0; i < 100; i++)
            {
                if (value() is T found)
                    return found;
                await Task.Delay(100);
            }
            throw new TimeoutException();
        }
    }
}
