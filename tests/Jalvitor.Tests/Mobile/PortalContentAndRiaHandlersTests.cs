/*
 * Builds three API handlers from AppContainer and points each at a LocalHttpServer created by the
 * test, whose responder returns a status and body per request. Before resolving, each test
 * registers a manager service aimed at the server's URL and a recording IErrorService, so the
 * handler is built over them. The server captures every request, and the tests check its path and
 * JSON body. Where a test needs a failure, it changes a captured status variable between two calls
 * on the same handler and server.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA;
using Newtonsoft.Json.Linq;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The interaction studio, RIA account and history handlers as the app's container makes them, over the
    /// portal and UDB services, against listeners of the test's own.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public sealed class PortalContentAndRiaHandlersTests
    {
        [Fact]
        public async Task A_stat_is_posted_as_the_experience_feedback_and_a_refusal_reads_false()
        {
            // The responder lambda captures this local and reads it on every request, so setting
            // it to 400 later turns only the following call into a refusal.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{}"));
            // Addresses is reached through the type, so it is static and this Local entry stays
            // set for anything that runs after this test.
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = server.Url;
            var manager = new BrivodorManagerService();
            // Selecting Local makes the manager use the URL just written into Addresses.
            manager.SetEnvironment(BrivodorClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IBrivodorManagerService>(() => manager);
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IInteractionStudioApiHandler>();

            // Under status 200 the handler returns true; after the switch to 400 the same call
            // returns false instead of throwing.
            var sent = await handler.SendInteractionStat("jdoe@example.com", "exp-1", Stat.Clickthrough);
            status = 400;
            var refused = await handler.SendInteractionStat("jdoe@example.com", "exp-1", Stat.Dismissal);

            Assert.True(sent);
            Assert.False(refused);
            // Requests[0] is the first, Clickthrough call, because the refused call comes second.
            Assert.EndsWith("interactive-studio/v1/feedback/post", server.Requests[0].Path);
            var body = JObject.Parse(server.Requests[0].Body);
            Assert.Equal("jdoe@example.com", body["Email"]!.ToString());
            var stat = body["Stats"]!.Single();
            Assert.Equal("exp-1", stat["ExperienceId"]!.ToString());
            // The stat is compared as an int, so the body is expected to carry the enum's number
            // rather than its name.
            Assert.Equal((int)Stat.Clickthrough, (int)stat["Stat"]!);
        }

        [Fact]
        public async Task An_accounts_models_are_read_from_its_route()
        {
            // The body is a JSON array of two empty objects, so two models are read back whatever
            // their fields.
            using var server = new LocalHttpServer(r => (200, "[{},{}]"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            var handler = (AccountServiceApiHandler)container.Resolve<IAccountServiceApiHandler>();

            var models = await handler.GetModelsAsync("12345");

            Assert.Equal(2, models.Count());
            // Single also asserts that exactly one request was made, and the route carries the
            // account id given to GetModelsAsync.
            Assert.Equal("/api/12345/ixdezo/models", server.Requests.Single().Path);
        }

        [Fact]
        public async Task A_sign_in_is_recorded_in_the_history_and_a_refusal_gives_null()
        {
            var status = 200;
            // With status 200 this body is read as a result whose Success is true; under 500 the
            // handler returns null rather than throwing.
            using var server = new LocalHttpServer(r => (status, "{\"Success\":true}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            var handler = (HistoricServiceApiHandler)container.Resolve<IHistoricServiceApiHandler>();

            var recorded = await handler.CreateOnLoginAsync(CancellationToken.None);
            status = 500;
            var refused = await handler.CreateOnEnableBioAuthAsync(CancellationToken.None);

            Assert.True(recorded.Success);
            Assert.Null(refused);
            Assert.Equal("/udb/enrollment/finishHistoricRegistration", server.Requests[0].Path);
            // EventCategoryName carries the calling method's name, so each history entry records
            // which event produced it.
            Assert.Equal(nameof(handler.CreateOnLoginAsync), JObject.Parse(server.Requests[0].Body)["EventCategoryName"]!.ToString());
        }
    }
}
