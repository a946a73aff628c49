using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The verticals' tabs from the start: signed in, the Bank tab lists jdoe's deposit accounts,
    /// one opened on its details page, and the Borrow tab the loan.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class VerticalTabsTests
    {
        [Fact]
        public async Task The_bank_and_borrow_tabs_list_the_accounts_of_the_signed_in_user()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap bankItemKey", "until Button \"High Yield Savings\"", "screen",
                    "tap Everyday Checking", "until BankProductDetailPage",
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("BankPage", StringComparison.Ordinal) && p.Contains("Button \"Everyday Checking\"") && p.Contains("$10,000.00"));
                Assert.Contains(parts, p => p.StartsWith("BankProductDetailPage", StringComparison.Ordinal));
                Assert.Contains(parts, p => p.StartsWith("BorrowPage", StringComparison.Ordinal) && p.Contains("Button \"Auto Loan\"") && p.Contains("$12,000.00"));
            });
        }

        /// <summary>
        /// Without a session the back end refuses the accounts: the bank vertical's load fails with
        /// the refusal (the vertical then shows its error), and no default state is claimed.
        /// </summary>
        [Fact]
        public async Task Without_a_session_the_bank_verticals_load_is_refused()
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
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
                var helpers = container.Resolve<IVerticalsHelpers>();
                var defaultStates = new List<bool>();
                using var subscription = helpers.DefaultStatesObs.Subscribe(defaultStates.Add);

                var refusal = await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => helpers.GetDataAsync<BankAccountResponseDataModel, BankAccountsResponse>(false));

                Assert.Equal(System.Net.HttpStatusCode.Unauthorized, refusal.StatusCode);
                Assert.DoesNotContain(true, defaultStates);
            });
        }
    }
}
