using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's debit card handler as its container makes it, over the debit card service, against
    /// a listener of the test's own: the card request fee the replacement terms show.
    /// </summary>
    public sealed class DebitCardsApiHandlerTests
    {
        [Fact]
        public async Task The_card_request_fee_comes_from_the_back_end()
        {
            using var server = new LocalHttpServer(r => (200, "7.5"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());

            var fee = await container.Resolve<IDebitCardsApiHandler>().GetDebitCardRequestFee();

            Assert.Equal(7.5, fee);
            Assert.Equal("/udb/debitMembership/order/debitCard/replace/fee", server.Requests[0].Path);
        }
    }
}
