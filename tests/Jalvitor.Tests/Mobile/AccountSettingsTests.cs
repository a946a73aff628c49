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
    /// An account's settings, opened from its details page: the account's nickname and rows as the
    /// back end holds them, and the rename screen its nickname button opens.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AccountSettingsTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: signed in, a bank account on Home opens its details, whose settings button
        /// opens the settings page with the account's nickname; its nickname button opens the rename
        /// screen with the nickname to change.
        /// </summary>
        [Fact]
        public async Task The_details_page_opens_the_account_settings_and_its_nickname_button_the_rename_screen()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel] Label \"Everyday Checking\"",
                    "screen", "tap UpdateAccountNicknameButton", "until UpdateAccountNicknamePage", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("AccountSettingsPage", StringComparison.Ordinal) && p.Contains("[AccountSettingsNicknameLabel] Label \"Everyday Checking\""));
                Assert.StartsWith("UpdateAccountNicknamePage", parts.Last());
                Assert.Contains("Entry \"Everyday Checking\"", parts.Last());
            });
        }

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

                viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["SelectedBankAccount"] = Uri.EscapeDataString(System.Text.Json.JsonSerializer.Serialize(account)) });
                for (var i = 0; i < 100 && viewModel.DetailsItems == null; i++)
                    await Task.Delay(100);

                Assert.Equal("Everyday Checking", viewModel.AccountNickname);
                Assert.Contains(viewModel.DetailsItems, row => row.DisplayValue == "****0001");
            });
        }
    }
}
