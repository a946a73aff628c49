using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A managed portfolio goal's projection opened through the app's navigation with the goal (jdoe's
    /// retirement goal on account 6000000006, as the back end's stand-in holds it): its title, date and
    /// value, the monthly deposit recommended and the forecast chart; a deposit simulated redraws the chart
    /// higher, and a deposit of nothing is refused. The test hands it its goal as the goal page's projection button does.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class GoalProjectionTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_goals_projection_shows_its_forecast_and_a_simulated_deposit_redraws_it()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var shell = new Shell();
                shell.Items.Add(new ShellContent { Content = new ContentPage() });
                Application.Current = new Application { MainPage = shell };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                ViewModelLocator.Initialize(container);

                await navigation.GoTo<GoalProjectionViewModel>(new Dictionary<string, object>
                {
                    [AmplitudeConstants.AmplitudeParameters.ACCOUNT_NUMBER_PARAM] = JsonConvert.SerializeObject(new { AccountNumber = "6000000006" }),
                });
                var screen = Assert.IsType<GoalProjectionViewModel>(Assert.IsType<GoalProjectionPage>(shell.Navigation.NavigationStack.Last()).BindingContext);
                for (var i = 0; i < 100 && (screen.GoalProjectionData?.Entries == null || screen.FrequencyList == null || screen.IsBusy); i++)
                    await Task.Delay(100);
                // The forecast is published on the main thread as the screen's other sections load: the chart
                // drawn last, once it stays for a second.
                var last = screen.GoalProjectionData;
                for (int i = 0, still = 0; i < 100 && still < 10; i++)
                {
                    await Task.Delay(100);
                    still = ReferenceEquals(last, screen.GoalProjectionData) ? still + 1 : 0;
                    last = screen.GoalProjectionData;
                }

                Assert.Equal("Retirement", screen.TitleText);
                Assert.Equal("04/12/2047", screen.ProjectionDate);
                Assert.True(screen.ShowProjectionDate);
                Assert.True(decimal.Parse(screen.DepositAmount) > 0m);
                Assert.Equal("RECURRSCHED_CD_GA_MONTHLY_SCHEDULE", screen.SelectedFrequencyItem.Value);
                var projected = screen.GoalProjectionData.Entries.Last().Item2;
                Assert.Equal(750000d, screen.GoalProjectionData.Entries.First().Item2);

                var chart = screen.GoalProjectionData;
                screen.DepositAmount = "0";
                screen.SimulateDepositCommand.Execute(null);
                await Task.Delay(500);
                Assert.False(screen.IsDepositAmountValid);
                Assert.Same(chart, screen.GoalProjectionData);

                screen.DepositAmount = "5000";
                screen.SimulateDepositCommand.Execute(null);
                for (var i = 0; i < 100 && ReferenceEquals(chart, screen.GoalProjectionData); i++)
                    await Task.Delay(100);
                Assert.True(screen.IsDepositAmountValid);
                Assert.True(screen.GoalProjectionData.Entries.Last().Item2 > projected);
            });
        }
    }
}
