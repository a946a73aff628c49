/*
 * Checks IDebitCardsApiHandler as the app's container resolves it, with its HTTP calls answered by
 * a LocalHttpServer the test runs. Each test points the Local entry of a fresh UdbClientSettings
 * at the server and selects Local on a UdbManagerService. It registers that manager and
 * IErrorService from Recorder.Of in a new container before resolving the handler. The assertions
 * read both the handler's result and what the server recorded: the request path and, for the
 * travel notice, the JSON body.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.DebitCards;
using Newtonsoft.Json.Linq;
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
            // Every request gets status 200 with the raw body "7.5", which the handler turns into
            // the fee 7.5.
            using var server = new LocalHttpServer(r => (200, "7.5"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            // SetEnvironment picks which EnvironmentUrls entry the manager sends to, here the one
            // just set to the server's address.
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());

            // Resolved after the registrations, so the handler is built over the manager above.
            var fee = await container.Resolve<IDebitCardsApiHandler>().GetDebitCardRequestFee();

            Assert.Equal(7.5, fee);
            // Requests[0] is the only request made: the fee call goes to the replace-fee path
            // under /udb.
            Assert.Equal("/udb/debitMembership/order/debitCard/replace/fee", server.Requests[0].Path);
        }

        [Fact]
        public async Task A_travel_notice_is_sent_with_its_card_and_dates()
        {
            // An empty body with status 200; the handler still reports 1 below.
            using var server = new LocalHttpServer(r => (200, ""));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var notice = new TravelNotificationRequest
            {
                CardMask = "4321",
                TravelNotification = new TravelNotification { StartDate = new DateTime(2027, 1, 5), EndDate = new DateTime(2027, 1, 9), DebitCardId = 12 },
            };

            // The account id 77 ends up in the path and the notice in the body; default passes no
            // cancellation.
            var added = await container.Resolve<IDebitCardsApiHandler>().AddTravelNotificationAsync(77, notice, default);

            Assert.Equal(1, added);
            Assert.Equal("/udb/travelNotification/account/77", server.Requests[0].Path);
            // The body is parsed as JSON whose property names match the request model, such as
            // CardMask and TravelNotification.DebitCardId.
            var body = JObject.Parse(server.Requests[0].Body);
            Assert.Equal("4321", (string)body["CardMask"]);
            Assert.Equal(12, (int)body["TravelNotification"]["DebitCardId"]);
            // EndDate is read back as a DateTime, so the date survives the round trip as
            // 2027-01-09.
            Assert.Equal(new DateTime(2027, 1, 9), (DateTime)body["TravelNotification"]["EndDate"]);
        }
    }
}
