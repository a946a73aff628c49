using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Sheets;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The manage-alert screens open the account sheet through the navigation service with their
    /// accounts under the sheet parameters' name: the sheet page comes up, made with its view model
    /// by the app's container, listing them (it had no mapping, and the accounts never reached it)
    /// by nickname, number end and balance.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AlertsSelectAccountSheetOpeningTests : HeadlessDeviceTests
    {
        [Fact]
        public void Opening_the_sheet_with_the_alert_accounts_lists_the_ones_not_chosen()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            ViewModelLocator.Initialize(container);
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var chosen = new BankAccount { Nickname = "Checking", AccountNumber = "1111222233", IsSelected = true };
            var other = new BankAccount { Nickname = "Savings", AccountNumber = "99998765", AvailableBalance = 1234.5m };

            navigation.OpenSheetAsync(typeof(AlertsSelectAccountSheetViewModel), new Dictionary<string, object>
            {
                { nameof(SelectAccountSheetParams), new SelectAccountSheetParams { Accounts = new List<BankAccount> { chosen, other }, Account = chosen } },
            });

            var page = Assert.IsType<AlertsSelectAccountSheet>(Application.Current.MainPage.Navigation.ModalStack.Last());
            var row = Assert.Single(Assert.IsType<AlertsSelectAccountSheetViewModel>(page.BindingContext).Accounts);
            Assert.Equal("Savings", row.Title);
            Assert.Equal("... 8765", row.SubTitle);
            Assert.Equal(1234.5m.ToString("C"), row.SubTitleOne);
            Assert.Same(other, row.ObjectReference);
        }
    }
}
