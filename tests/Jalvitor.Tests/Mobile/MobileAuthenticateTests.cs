using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The Elrilia sign-in's code step (MobileAuthenticateViewModel, which no screen of the start opens):
    /// opened for a customer's own e-mail, it asks the back end's stand-in for a code, registers the device
    /// and tells where the code went; an e-mail that is not the customer's gets no code.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MobileAuthenticateTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_code_goes_only_to_the_customers_own_email()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = address;
                var manager = new BrivodorManagerService();
                manager.SetEnvironment(BrivodorClientEnvironment.Local);
                var container = (AppContainer)AppContainer.Create();
                container.RegisterSingleton<IBrivodorManagerService>(() => manager);
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.General.IEnvironmentsService>(() => new Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService());
                ViewModelLocator.Initialize(container);

                var stranger = Opened(container, "someone@example.com");
                var own = Opened(container, "jane.doe@example.com");
                await Until(() => own.OTPSendText != null);
                Assert.Equal("We sent the code to jane.doe@example.com", own.OTPSendText);
                Assert.True(own.ResendCodeEnabled);
                await Task.Delay(500);
                Assert.Null(stranger.OTPSendText);
                Assert.False(stranger.ResendCodeEnabled);
            });
        }

        static MobileAuthenticateViewModel Opened(AppContainer container, string email)
        {
            var viewModel = container.Resolve<MobileAuthenticateViewModel>();
            viewModel.Initialize();
            viewModel.InitializeCommands();
            viewModel.ApplyQueryAttributes(new Dictionary<string, string> { { "type", "email" }, { "jalvitorCustomerId", "jdoe" }, { "email", email } });
            return viewModel;
        }

        static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 400 && !condition(); i++)
                await Task.Delay(25);
            Assert.True(condition());
        }
    }
}
