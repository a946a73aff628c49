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
        [Fact]
        public async Task A_linked_account_is_verified_with_its_two_micro_deposits_and_wrong_amounts_are_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
                ViewModelLocator.Initialize(container);
                var root = new NavigationPage(new ContentPage());
                Application.Current = new Application { MainPage = root };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();

                var linked = await container.Resolve<IPaymentApiHandler>().AddExternalAccount(new UdbAccountVm { RoutingNumber = "021000021", AccountNumber = "987654321", Nickname = "Other Bank Checking" });
                string line;
                while (!(line = backend.StandardOutput.ReadLine()).StartsWith("Micro-deposits to ****4321", StringComparison.Ordinal)) { }
                var amounts = line.Substring(line.IndexOf(": ", StringComparison.Ordinal) + 2).Split(" and ");

                var verify = (VerifyExternalAccountViewModel)ViewModelLocator.Resolve(typeof(VerifyExternalAccountViewModel));
                verify.InitializeCommands();
                verify.ExternalAccountId = linked.ExternalAccountId.ToString();
                verify.ExternalBankAccount = new BankAccount { AccountMask = linked.AccountMask };
                verify.FirstAmount = "0.00";
                verify.SecondAmount = "0.00";
                verify.VerifyButtonCommand.Execute(null);
                await Until(() => verify.FirstAmount == string.Empty && verify.SecondAmount == string.Empty);
                Assert.IsNotType<TransferResultPage>(root.CurrentPage);

                verify.FirstAmount = amounts[0];
                verify.SecondAmount = amounts[1];
                verify.VerifyButtonCommand.Execute(null);
                await Until(() => root.CurrentPage is TransferResultPage);
                Assert.Equal("****4321", verify.BankAccount);
            });
        }

        private static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
