/*
 * Runs the review step of direct deposit on a signed-in container from
 * CustomerDetailsChangeTests.WithSignedInAppAsync, with a Shell as main page. The page comes from
 * Routing.GetOrCreateContent by its route name. The navigation service binds it with a query keyed
 * by QueryConstants.DirectDepositReviewView: the account list and income source details as JSON,
 * the address and header as plain text. Submit runs through its command, which is not awaited, so
 * the shell is polled. Afterwards IDirectDepositServiceApiHandler confirms that the back end holds
 * the new switch.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Pages.DirectDeposit;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The direct deposit's review: the page of its route binds its view model from the container
    /// with the income source and accounts as its query; Submit creates the switch on the back end
    /// and goes on to the online switch.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DirectDepositReviewTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task Submit_creates_the_income_sources_switch_and_opens_the_online_switch()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var handler = container.Resolve<IDirectDepositServiceApiHandler>();

                // DirectDepositParam is set to the ViewModel constant; the other entries are the
                // values the review shows and submits.
                var query = new Dictionary<string, string>
                {
                    [QueryConstants.DirectDepositReviewView.DirectDepositParam] = QueryConstants.DirectDepositReviewView.ViewModel,
                    [QueryConstants.DirectDepositReviewView.AccountList] = JsonConvert.SerializeObject(new[] { new { AccountName = "Everyday Checking", AccountNumber = "1234" } }),
                    [QueryConstants.DirectDepositReviewView.IncomeSourceDetails] = JsonConvert.SerializeObject(new { IncomeType = "Paycheck", EmployerName = "Acme Manufacturing", AmountPeriod = "$1,250.00" }),
                    [QueryConstants.DirectDepositReviewView.Address] = "12 Elm St",
                    [QueryConstants.DirectDepositReviewView.HeaderText] = "Review",
                };
                var page = (Page)Routing.GetOrCreateContent(nameof(DirectDepositReviewPage));
                // The query is passed straight to BindViewModel, instead of being applied by a
                // shell navigation.
                navigation.BindViewModel(page, query);
                var review = (DirectDepositReviewViewModel)page.BindingContext;
                // Pushed onto the shell so the review is CurrentPage before Submit; the poll below
                // waits for that to change.
                await shell.Navigation.PushAsync(page);
                // The plain-text Address entry reaches the view model unchanged.
                Assert.Equal("12 Elm St", review.Address);

                review.SubmitButtonCommand.Execute(null);
                // Polls up to 100 times at 50 ms, about 5 seconds, for OnlinePathPage, because
                // Execute cannot be awaited.
                for (var i = 0; i < 100 && shell.CurrentPage is not OnlinePathPage; i++)
                    await Task.Delay(50);
                Assert.IsType<OnlinePathPage>(shell.CurrentPage);
                // The income type sent as "Paycheck" is matched as "P" in the summary, the form
                // the back end lists it in.
                Assert.Contains(await handler.GetSwitchesSummary(), s => s.Name == "Acme Manufacturing" && s.IncomeType == "P");
            });
        }
    }
}
