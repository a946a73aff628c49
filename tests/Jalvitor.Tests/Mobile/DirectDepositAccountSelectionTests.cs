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
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The direct deposit's account selection: the page the income source's details' Next opens,
    /// its rows built from the share the flow keeps.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DirectDepositAccountSelectionTests : HeadlessDeviceTests
    {
        /// <summary>
        /// The page of the route the income source's details' Next opens, made as the shell makes it
        /// and handed the known path's switch as its query, binds its view model from the container:
        /// the share the flow keeps (an account and its percentage) is its row, filled in; a share
        /// over 100 percent is refused where the screen checks it (the row is not valid).
        /// </summary>
        [Fact]
        public async Task The_kept_share_is_its_row_and_one_over_100_percent_is_refused()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var storage = container.Resolve<ILocalStorageKeyHandler>();
                storage.TypeSelected = nameof(DepositTypeEnums.Percentage);
                // The query as the navigation service writes it: each value as JSON, escaped.
                var switchJson = JsonConvert.SerializeObject(new CreateTargetSwitch { TargetName = "Acme Manufacturing" });
                var query = new Dictionary<string, string> { [nameof(CreateTargetSwitch)] = Uri.EscapeDataString(JsonConvert.SerializeObject(switchJson)) };

                DirectDepositAccountSelectionViewModel Open(string share)
                {
                    storage.DirectDepositList = JsonConvert.SerializeObject(new[] { new { Account = new { AccountName = "Everyday Checking", AccountNumber = "1234", AccountId = "1" }, Value = share } });
                    var page = (Page)Routing.GetOrCreateContent(IncomeSourceDetailsKnownPathViewModel.AccountSelectionRoute);
                    ((IQueryAttributable)page).ApplyQueryAttributes(query);
                    return (DirectDepositAccountSelectionViewModel)page.BindingContext;
                }

                try
                {
                    var row = Open("60").AccountsAndDeposits.Single();
                    Assert.Equal("Everyday Checking", row.SelectedAccount.AccountName);
                    Assert.Equal(DepositTypeEnums.Percentage, row.DepositType);
                    Assert.Equal("$100", row.RemainingAmount);
                    Assert.True(row.IsValid);

                    Assert.False(Open("140").AccountsAndDeposits.Single().IsValid);
                }
                finally
                {
                    storage.DirectDepositList = null;
                    storage.TypeSelected = null;
                }
            });
        }
    }
}
