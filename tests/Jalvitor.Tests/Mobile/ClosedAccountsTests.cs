using System;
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
using Jalvitor.Udb.Mobile.Pages.ClosedAccounts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The closed-accounts list shows jdoe's closed account from the back end's stand-in, and a tap
    /// opens that account's settings; without a session it stays empty.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ClosedAccountsTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: signed in, the menu's Closed Accounts row opens the list, which shows
        /// jdoe's closed account, and its row opens the account's settings: its details as the back end
        /// holds them and its blocks; the documents button opens the statements and documents.
        /// </summary>
        [Fact]
        public async Task The_menu_opens_the_closed_accounts_list_and_a_row_opens_its_settings()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Closed Accounts", "tap Closed Accounts", "until Holiday Club Savings",
                    "tap Holiday Club Savings", "until ****0005", "wait 1000", "screen", "tap ClosedAccountDocumentsButton", "until StatementsDocumentsPage", "quit"
                }));
                var parts = screens.Split("=== ");
                var settings = parts.Last(p => p.StartsWith("ClosedAccountSettingsPage", StringComparison.Ordinal));

                Assert.Contains(parts, p => p.StartsWith("ClosedAccountsOverviewPage", StringComparison.Ordinal) && p.Contains("Holiday Club Savings"));
                Assert.Contains("Label \"Holiday Club Savings\"", settings);
                Assert.Contains("Label \"Savings\"", settings);
                Assert.Contains("[AccountNicknameType] Label \"Holiday Club Savings\"", settings);
                Assert.StartsWith("StatementsDocumentsPage", parts.Last());
            });
        }

        /// <summary>
        /// Without a session the back end refuses the accounts call: the handler keeps no closed
        /// accounts and the list stays empty.
        /// </summary>
        [Fact]
        public async Task Without_a_session_the_closed_accounts_list_stays_empty()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<IErrorService>());
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                var handler = container.Resolve<IAccountApiHandler>();

                await handler.GetClosedBankAccountsAsync();

                Assert.Empty(handler.ClosedBankAccounts.AccountsAll);
            });
        }
    }
}
