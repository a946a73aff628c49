using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's credit score handler as its container makes it, over the credit score service on
    /// the UDB manager's address, against a listener of the test's own.
    /// </summary>
    public sealed class CreditScoreApiHandlerTests
    {
        [Fact]
        public async Task The_tile_of_an_eligible_subscriber_holds_the_score_and_a_failed_lookup_marks_it_not_enrolled()
        {
            var listFails = false;
            using var server = new LocalHttpServer(r => r.Path.EndsWith("SubmitUserCheck") ? (200, "{\"Status\":\"SUCCESS\",\"Data\":{\"Eligible\":true}}")
                : r.Path.EndsWith("getcreditscorechangelist") ? (200, listFails ? "{\"Status\":\"ERROR\",\"Message\":\"down\"}" : "{\"Status\":\"SUCCESS\",\"Data\":[{\"Score\":\"712\"}]}")
                : (200, "{\"Status\":\"SUCCESS\",\"Data\":{}}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<ICreditScoreApiHandler>();

            var tile = await handler.GetCreditScoreTileDataAsync()();
            listFails = true;
            var failed = await handler.GetCreditScoreTileDataAsync()();

            Assert.Equal(CreditScoreSubscriberState.Subscriber, tile.ScoreDetailsResponse.Item1);
            Assert.Equal(712, tile.ScoreDetailsResponse.Item2.Score);
            Assert.NotNull(tile.ScoreChangeChartResponse);
            Assert.Contains(server.Requests, r => r.Path.EndsWith("/udb/creditscores/getcreditscorechangechartdata"));
            Assert.Equal(CreditScoreSubscriberState.NotEnrolled, failed.ScoreDetailsResponse.Item1);
            Assert.Null(failed.ScoreChangeChartResponse);
        }
    }
}
