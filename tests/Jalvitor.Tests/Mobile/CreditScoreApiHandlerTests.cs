/*
 * Each test answers the handler's requests from a local listener chosen by the request path,
 * points the UDB manager's Local environment at it and resolves the credit score handler from the
 * app's container. The first test reads the tile twice, flipping a captured flag between the reads
 * so that the score change list fails on the second. The second test counts the change list
 * requests to show that two reads after one refresh share their requests and that a new refresh
 * makes them again.
 */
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
            // The listener's lambda captures this local, so setting it later changes the answers
            // of later requests without a new listener.
            var listFails = false;
            // SubmitUserCheck answers eligible; the change list answers one score of "712", or an
            // ERROR status while listFails is set; any other path gets an empty SUCCESS.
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

            // GetCreditScoreTileDataAsync returns a function; the second pair of parentheses calls
            // it and the await takes the task it returns.
            var tile = await handler.GetCreditScoreTileDataAsync()();
            listFails = true;
            var failed = await handler.GetCreditScoreTileDataAsync()();

            Assert.Equal(CreditScoreSubscriberState.Subscriber, tile.ScoreDetailsResponse.Item1);
            // The score arrives as the string "712" and the tile holds it as the number 712.
            Assert.Equal(712, tile.ScoreDetailsResponse.Item2.Score);
            Assert.NotNull(tile.ScoreChangeChartResponse);
            // The chart data request falls to the last branch and gets empty Data, yet the tile
            // still holds a chart response.
            Assert.Contains(server.Requests, r => r.Path.EndsWith("/udb/creditscores/getcreditscorechangechartdata"));
            // With the change list answering ERROR, the state becomes NotEnrolled and no chart
            // response is kept.
            Assert.Equal(CreditScoreSubscriberState.NotEnrolled, failed.ScoreDetailsResponse.Item1);
            Assert.Null(failed.ScoreChangeChartResponse);
        }

        /// <summary>
        /// The score page's history and chart tiles share one reading of the year's scores (a month a request);
        /// the page's next open reads them again.
        /// </summary>
        [Fact]
        public async Task The_score_pages_tiles_share_one_score_list_per_open()
        {
            using var server = new LocalHttpServer(r => (200, "{\"Status\":\"SUCCESS\",\"Data\":[{\"Score\":\"712\"}]}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<ICreditScoreApiHandler>();
            // A local function, so each call counts the requests recorded so far, only those for
            // the change list.
            int Reads() => server.Requests.Count(r => r.Path.EndsWith("getcreditscorechangelist"));

            handler.RefreshCreditScoreDetailsList();
            await handler.CreditScoreDetailsList(default(System.Threading.CancellationToken));
            var chart = await handler.CreditScoreDetailsList(new Jalvitor.Elrilia.Models.ScoreDetailRequest());
            var once = Reads();
            handler.RefreshCreditScoreDetailsList();
            await handler.CreditScoreDetailsList(default(System.Threading.CancellationToken));

            // One read costs 13 change list requests, and the chart read on the line before added
            // none, since the count is still 13 after both.
            Assert.Equal(13, once);
            // Each of the 13 requests gave one score, so the shared list holds 13 entries.
            Assert.Equal(13, chart.Result.Count());
            // After the second refresh the read makes the 13 requests again: 13 plus 13 gives 26.
            Assert.Equal(26, Reads());
        }
    }
}
