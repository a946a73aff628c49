/*
 * Runs two API handlers, resolved from the app container, against a local HTTP listener whose
 * status code each test flips from 200 to 500 between calls. Each test points a UDB manager at the
 * listener through the Local environment. It registers that manager and a recording error service
 * as container singletons, so each handler resolves over them. The first test checks the
 * recategorize post and its boolean result; the second checks the categories read and what a
 * failed read returns.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's transactions handler as its container makes it, over the aggregation service on
    /// the UDB manager's client, against a listener of the test's own.
    /// </summary>
    public sealed class TransactionApiHandlerTests
    {
        [Fact]
        public async Task A_recategorized_transaction_is_posted_and_a_refusal_reports_false()
        {
            // Captured by the listener's lambda, so the later assignment changes the answer to
            // every following request.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<ITransactionsApiHandler>();

            // The same request is sent twice: it reports true on the 200 answer and false once the
            // listener answers 500.
            var moved = await handler.RecategorizeTransaction(new RecategorizeTransactionRequest { TransactionId = 7 }, CancellationToken.None);
            status = 500;
            var refused = await handler.RecategorizeTransaction(new RecategorizeTransactionRequest { TransactionId = 7 }, CancellationToken.None);

            Assert.True(moved);
            Assert.False(refused);
            // Only the first request is checked; EndsWith keeps any base path of the listener URL
            // out of the comparison.
            Assert.Equal("POST", server.Requests[0].Method);
            Assert.EndsWith("/udb/accountaggregation/pfm/recategorizeTransaction", server.Requests[0].Path);
        }

        [Fact]
        public async Task The_details_handler_reads_the_categories_and_a_refused_read_gives_none()
        {
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{\"PfmCategories\":[{\"Name\":\"Groceries\"}]}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IAccountTransactionsDetailsApiHandler>();

            var categories = await handler.GetUdbCategoriesAsync();
            status = 500;
            var refused = await handler.GetUdbCategoriesAsync();

            // The one category in the body comes back by its name, Groceries. On 500 the result is
            // still an object whose Categories is null, since it is dereferenced without a null
            // check.
            Assert.Equal(new[] { "Groceries" }, System.Linq.Enumerable.Select(categories.Categories, c => c.Name));
            Assert.Null(refused.Categories);
            Assert.EndsWith("/udb/accountaggregation/pfm/categories", server.Requests[0].Path);
        }
    }
}
