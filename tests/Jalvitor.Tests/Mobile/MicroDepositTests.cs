/*
 * Links an external account and verifies it with micro-deposits against the back end that
 * BackendStandIn runs. The first test drives the running program through the loan payment's
 * account sheet and reads its screen dumps. The second builds the app's container by hand, links
 * the account through the payment handler and drives the verification view model directly. Both
 * tests read the back end's standard output for its micro-deposit line, and the second takes the
 * two deposited amounts from that line.
 */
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
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.MicroDeposit;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An external account linked through the payment handler as the app's container makes it gets
    /// two micro-deposits from the back end's stand-in; the verification screen refuses wrong
    /// amounts (they are cleared) and, with the two deposited, opens the verified result.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MicroDepositTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: the loan payment's account sheet opens the linking screen; a routing
        /// number of other than nine digits keeps its submit off, a right one links the account,
        /// which gets its two micro-deposits, and the screen goes on to its confirmation, whose
        /// button goes back to the Borrow tab.
        /// </summary>
        [Fact]
        public async Task The_payment_sheet_links_an_external_account_and_a_short_routing_number_is_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The first routing number has eight digits, and the screen is dumped after its
                // submit is tapped. The nine-digit number is then typed over it and goes on to the
                // success page.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap borrowItemKey", "until Button \"Auto Loan\"", "tap Auto Loan", "until Loan payments are due.", "tap MakePaymentButton", "until BorrowMakePaymentPage", "wait 3000",
                    "tap PayFromButton", "until [AddAccountButton]", "tap AddAccountButton", "until MicroDepositAddAccountPage",
                    "type RoutingNumberEntry 02100002", "type AccountNumberEntry 987654321", "type AccountNicknameEntry Other Bank", "tap SubmitAccountButton", "wait 1000", "screen",
                    "type RoutingNumberEntry 021000021", "tap SubmitAccountButton", "until MicroDepositAddAccountSuccessPage", "wait 1000", "screen",
                    "tap BackToVerticalButton", "wait 2000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                // Some dump of the linking page must show the eight-digit number with its submit
                // button disabled.
                Assert.Contains(parts, p => p.StartsWith("MicroDepositAddAccountPage", StringComparison.Ordinal) && p.Contains("\"02100002\"") && p.Contains("[SubmitAccountButton] Button (disabled)"));
                Assert.Contains(parts, p => p.StartsWith("MicroDepositAddAccountSuccessPage", StringComparison.Ordinal));
                // The confirmation's button led back to the Borrow tab, which is the last screen
                // dumped.
                Assert.StartsWith("BorrowPage", parts.Last());
                string line;
                // Earlier output lines are skipped; each ReadLine waits for the next line the back
                // end prints.
                while (!(line = backend.StandardOutput.ReadLine()).StartsWith("Micro-deposits to ", StringComparison.Ordinal)) { }
                // The account number 987654321 is shown masked to its last four digits, ****4321,
                // for the signed-in customer jdoe.
                Assert.StartsWith("Micro-deposits to ****4321 for jdoe", line);
            });
        }

        [Fact]
        public async Task A_linked_account_is_verified_with_its_two_micro_deposits_and_wrong_amounts_are_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                // The manager is signed in before the container is made, so the handler resolved
                // below works with a signed-in manager.
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                // The environments, Brivodor manager and login manager services are replaced by
                // recorders.
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                // The locator and a root NavigationPage are set up before navigation's Init, and
                // root.CurrentPage is later read to see whether the verification moved to the
                // result page.
                ViewModelLocator.Initialize(container);
                var root = new NavigationPage(new ContentPage());
                Application.Current = new Application { MainPage = root };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();

                var linked = await container.Resolve<IPaymentApiHandler>().AddExternalAccount(new UdbAccountVm { RoutingNumber = "021000021", AccountNumber = "987654321", Nickname = "Other Bank Checking" });
                string line;
                while (!(line = backend.StandardOutput.ReadLine()).StartsWith("Micro-deposits to ****4321", StringComparison.Ordinal)) { }
                // The amounts follow the first ": " and are split on " and ". For example, a line
                // ending ": 0.12 and 0.34" gives ["0.12", "0.34"].
                var amounts = line.Substring(line.IndexOf(": ", StringComparison.Ordinal) + 2).Split(" and ");

                var verify = (VerifyExternalAccountViewModel)ViewModelLocator.Resolve(typeof(VerifyExternalAccountViewModel));
                verify.InitializeCommands();
                // The id and mask come from the link's response, so the verification refers to the
                // account just linked.
                verify.ExternalAccountId = linked.ExternalAccountId.ToString();
                verify.ExternalBankAccount = new BankAccount { AccountMask = linked.AccountMask };
                // Amounts of 0.00 are expected to be refused, so the wait below looks for both
                // entries cleared and then checks that the result page was not opened.
                verify.FirstAmount = "0.00";
                verify.SecondAmount = "0.00";
                verify.VerifyButtonCommand.Execute(null);
                await Until(() => verify.FirstAmount == string.Empty && verify.SecondAmount == string.Empty);
                Assert.IsNotType<TransferResultPage>(root.CurrentPage);

                // The amounts are entered as the back end printed them, in the printed order.
                verify.FirstAmount = amounts[0];
                verify.SecondAmount = amounts[1];
                verify.VerifyButtonCommand.Execute(null);
                await Until(() => root.CurrentPage is TransferResultPage);
                // BankAccount shows the mask that was handed in above.
                Assert.Equal("****4321", verify.BankAccount);
            });
        }

        /// <summary>
        /// Polls the condition every 50 ms, up to 100 times (about five seconds), then asserts it
        /// once more so that a timeout fails the test.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
