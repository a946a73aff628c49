/*
 * Scripts the whole program against the local back end. StartTests.RunProgramAsync runs steps such
 * as tap, until, type, wait, back and screen after a sign-in. It returns its captured screens as
 * one text, split on "=== " into parts that each start with a page name. The tests look in those
 * parts for the pages, buttons and amounts they expect. The last test skips the program: it calls
 * the verticals' helpers on a client manager that never signed in and expects the Unauthorized
 * refusal.
 */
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
                // The steps run in order after the sign-in that SignedInThen puts before them. The
                // first "screen" captures the Bank tab once its savings button shows, and the
                // second captures the Borrow tab once the loan's button shows.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap bankItemKey", "until Button \"High Yield Savings\"", "screen",
                    "tap Everyday Checking", "until BankProductDetailPage",
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                // The Bank tab's capture must hold the checking account's button and a $10,000.00
                // figure. The Borrow tab's must hold the loan's button and $12,000.00, both
                // amounts coming from the back end's data.
                Assert.Contains(parts, p => p.StartsWith("BankPage", StringComparison.Ordinal) && p.Contains("Button \"Everyday Checking\"") && p.Contains("$10,000.00"));
                Assert.Contains(parts, p => p.StartsWith("BankProductDetailPage", StringComparison.Ordinal));
                Assert.Contains(parts, p => p.StartsWith("BorrowPage", StringComparison.Ordinal) && p.Contains("Button \"Auto Loan\"") && p.Contains("$12,000.00"));
            });
        }

        /// <summary>
        /// jsmith holds no loan: the Borrow tab shows its placeholder, whose button opens the offers.
        /// </summary>
        [Fact]
        public async Task With_no_loan_the_borrow_tab_offers_the_loans()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // SignInWithCode yields the full sign-in script for this user. TakeWhile keeps its
                // steps up to, but not including, the first "screen", and the Borrow steps are
                // appended in its place.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend, "jsmith", "Secret123!", "Basic Checking").TakeWhile(line => line != "screen")
                    .Concat(new[] { "tap borrowItemKey", "until Button \"See more\"", "tap See more", "until OffersPage", "quit" }));

                Assert.Contains(screens.Split("=== "), p => p.StartsWith("OffersPage", StringComparison.Ordinal));
            });
        }

        /// <summary>
        /// A transfer from an account the Bank tab opened: back on the tab, and on Home, the accounts show the balances the
        /// transfer left.
        /// </summary>
        [Fact]
        public async Task After_a_transfer_the_bank_tab_and_home_show_the_new_balances()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Moves 100 from checking to savings, then closes the confirmation back onto the
                // Bank tab. The Bank tab and Home are each captured after a two-second wait.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap bankItemKey", "until Button \"High Yield Savings\"", "tap Everyday Checking", "until GROCERY MARKET",
                    "tap MoveMoneyButton", "until TransferFromButton", "wait 1000", "tap TransferFromButton", "tap Everyday Checking",
                    "tap TransferToButton", "tap High Yield Savings", "type TransferAmountEntry 100", "tap TransferContinueButton",
                    "until TransferSubmitButton", "wait 500", "tap TransferSubmitButton", "until ConfirmationTransPage", "wait 500",
                    "tap CloseButtonAutomationId", "until BankPage", "wait 2000", "screen", "tap homeItemKey", "until HomePage", "wait 2000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                // Last picks the final Bank tab capture, the one taken after the transfer.
                var bank = parts.Last(p => p.StartsWith("BankPage", StringComparison.Ordinal));
                // The expected figures fit checking at $2,500.00 and savings at $10,000.00 before
                // the transfer: 2,500 − 100 = 2,400 and 10,000 + 100 = 10,100.
                Assert.Contains("Label \"$2,400.00\"", bank);
                Assert.Contains("Label \"$10,100.00\"", bank);
                // The last part is the Home capture, the script's final "screen". Neither old
                // balance may remain there.
                var home = parts.Last();
                Assert.DoesNotContain("$2,500.00", home);
                Assert.DoesNotContain("$10,000.00", home);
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
                // Every value the default-state stream emits during the load is collected. The
                // using declaration disposes the subscription when the lambda ends.
                using var subscription = helpers.DefaultStatesObs.Subscribe(defaultStates.Add);

                // This manager was never given a token, so the back end answers 401. The load lets
                // the HttpRequestException through rather than swallowing it.
                var refusal = await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => helpers.GetDataAsync<BankAccountResponseDataModel, BankAccountsResponse>(false));

                Assert.Equal(System.Net.HttpStatusCode.Unauthorized, refusal.StatusCode);
                // The list may hold false or nothing at all; only a true would mean a default
                // state was claimed.
                Assert.DoesNotContain(true, defaultStates);
            });
        }
    }
}
