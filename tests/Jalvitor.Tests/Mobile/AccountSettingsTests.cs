using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Accounts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Accounts;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An account's settings, as its details page opens them: the account's nickname and rows as the
    /// back end holds them (the path from the start, to the rename screen: UpdateAccountNicknameTests);
    /// its direct deposit row opens the direct deposit screen.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AccountSettingsTests : HeadlessDeviceTests
    {
        /// <summary>
        /// The settings as the container makes them, given the account the details page sends (its
        /// JSON escaped): the back end's details give the nickname and fill the rows.
        /// </summary>
        [Fact]
        public async Task The_settings_read_the_account_the_details_page_sends_and_load_its_rows()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IAccessibilityService, Jalvitor.Udb.Mobile.iOS.Services.AccessibilityService>();
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new ContentPage() };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var viewModel = Assert.IsType<AccountSettingsViewModel>(new AccountSettingsPage().BindingContext);
                var account = new BankAccount { Id = 1, AccountNumber = "1000000001", Nickname = "Everyday Checking", AccountTypeInternal = new AccountTypeForInternals() };

                var beneficiariesShown = false;
                viewModel.PropertyChanged += (_, e) => beneficiariesShown |= e.PropertyName == "IsBeneficiariesVisible";

                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["SelectedBankAccount"] = Uri.EscapeDataString(System.Text.Json.JsonSerializer.Serialize(account)) });
                // The interest rows and the beneficiaries load on after the details: the back end stays until they are in.
                for (var i = 0; i < 100 && (viewModel.DetailsItems == null || viewModel.InterestItems == null || !beneficiariesShown); i++)
                    await Task.Delay(100);

                Assert.Equal("Everyday Checking", viewModel.AccountNickname);
                Assert.Contains(viewModel.DetailsItems, row => row.DisplayValue == "****0001");
            });
        }

        /// <summary>
        /// From the start: the settings' direct deposit row opens the direct deposit screen the menu's row opens.
        /// </summary>
        [Fact]
        public async Task The_direct_deposit_row_opens_the_direct_deposit_screen()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel",
                    "wait 500", "tap DirectDepositButton", "until SetUpDirectDepositButton", "wait 300", "screen", "quit"
                }));

                Assert.StartsWith("=== LandingPage", screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal)));
            });
        }
    }
}
