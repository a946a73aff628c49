using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Accounts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Accounts;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The rename screen, as its page binds it from the container: it shows the stored account's nickname,
    /// saves a valid new one through the account service once the user confirms, and refuses one with
    /// special characters before anything is sent.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class UpdateAccountNicknameTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: the account's details open its settings (the nickname as the back end holds it), whose
        /// nickname button opens the rename screen with the nickname to change; a valid nickname, confirmed on
        /// the alert (its buttons read their keys while the text store is empty), is saved through the
        /// account service; the details, gone back to, show the new name, and Home lists the account by it at once.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task A_valid_nickname_confirmed_on_the_alert_is_saved_and_shown_on_its_details_and_home_at_once()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, rename) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel] Label \"Everyday Checking\"",
                    "tap UpdateAccountNicknameButton", "until [UpdateNicknameEntry] Entry \"Everyday Checking\"", "type UpdateNicknameEntry Rainy Day Fund", "tap UpdateNicknameSaveButton",
                    "until [Yes] Button", "screen", "tap Yes", "until ToastDialog", "until UpdateAccountNicknamePage", "back", "wait 1000", "back", "until Rainy Day Fund (Jane Doe)", "back", "until HomePage", "wait 1000", "screen", "quit"
                }));

                Assert.Contains(rename.Split("=== "), p => p.StartsWith("AccountSettingsPage", StringComparison.Ordinal) && p.Contains("[AccountSettingsNicknameLabel] Label \"Everyday Checking\""));
                var alert = rename.Split("=== ").Last(p => p.Contains("ALERT", StringComparison.Ordinal));
                Assert.StartsWith("UpdateAccountNicknamePage", alert);
                Assert.Contains("[No] Button \"No\"", alert);
                Assert.Contains(rename.Split("=== "), p => p.StartsWith("BankProductDetailPage", StringComparison.Ordinal) && p.Contains("[AccountNameLabel] Label \"Rainy Day Fund (Jane Doe)\""));
                var home = rename.Split("=== ").Last();
                Assert.StartsWith("HomePage", home);
                Assert.Contains("Label \"Rainy Day Fund\"", home);
                Assert.DoesNotContain("Label \"Everyday Checking\"", home);
            });
        }

        /// <summary>
        /// From the start: the checking account renamed to the savings account's nickname is the one renamed;
        /// Home lists no account by the old name.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task A_nickname_another_account_holds_renames_this_account_and_not_the_other()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, rename) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel] Label \"Everyday Checking\"",
                    "tap UpdateAccountNicknameButton", "until [UpdateNicknameEntry] Entry \"Everyday Checking\"", "type UpdateNicknameEntry High Yield Savings", "tap UpdateNicknameSaveButton",
                    "until [Yes] Button", "tap Yes", "until ToastDialog", "until UpdateAccountNicknamePage", "back", "wait 1000", "back", "wait 1000", "back", "until HomePage", "wait 1000", "screen", "quit"
                }));

                var home = rename.Split("=== ").Last();
                Assert.StartsWith("HomePage", home);
                Assert.DoesNotContain("Label \"Everyday Checking\"", home);
            });
        }

        [Fact]
        public void A_nickname_with_special_characters_is_refused_and_nothing_is_sent()
        {
            var container = AppContainer.Create();
            var accounts = Recorder.Of<IAccountApiHandler>();
            var transfers = Recorder.Of<ITransferApiHandler>();
            var toasts = Recorder.Of<IToastService>();
            container.RegisterSingleton(() => accounts);
            container.RegisterSingleton(() => transfers);
            container.RegisterSingleton(() => toasts);
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton(() => Recorder.Of<ITransactionsApiHandler>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Client.Services.IUdbManagerService>());
            ViewModelLocator.Initialize(container);
            var storage = container.Resolve<ILocalStorageManager>();
            storage.SetValue(container.Resolve<ILocalStorageKeyHandler>().BankAccount, new BankAccount { Id = 2, AccountNumber = "2000000002", Nickname = "High Yield Savings", AccountTypeInternal = new AccountTypeForInternals() });
            Application.Current = new Application { MainPage = new ContentPage() };
            ((NavigationService)container.Resolve<INavigationService>()).Init();
            var viewModel = Assert.IsType<UpdateAccountNicknameViewModel>(new UpdateAccountNicknamePage().BindingContext);

            viewModel.ApplyQueryAttributes(new Dictionary<string, string>());
            Assert.Equal("High Yield Savings", viewModel.Nickname);
            viewModel.Nickname = "Rainy $ Fund";
            viewModel.ManageCommand.Execute(null);

            Assert.Contains(Recorder.CallsOf(toasts), c => c.Name == nameof(IToastService.SendToast));
            Assert.Empty(Recorder.CallsOf(accounts));
            Assert.Empty(Recorder.CallsOf(transfers));
        }
    }
}
