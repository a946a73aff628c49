/*
 * Drives the statement and tax-form alert handler, resolved from the app container, against a
 * local HTTP listener. It checks which alert endpoint each call reaches and what a refused call
 * returns. A UDB manager is pointed at the listener's URL through the Local environment. That
 * manager and a recording error service are registered as container singletons before the handler
 * is resolved, so the handler runs over them.
 */
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Alerts;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Alerts;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's statement and tax form alert handler as its container makes it, over the alerts
    /// service on the UDB manager's address, against a listener of the test's own.
    /// </summary>
    public sealed class StatementsTaxFormsAlertsHandlerTests
    {
        [Fact]
        public async Task The_kind_of_alert_picks_the_tax_forms_or_the_statement_call_and_a_refused_call_gives_no_answer()
        {
            // The listener's lambda reads this on every request, so setting it to 500 later turns
            // each following answer into a server error without restarting the listener.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{\"Status\":\"OK\"}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());
            var handler = container.Resolve<IStatementsTaxFormsAlertsHandler>();

            var added = await handler.AddAlertAsync(new CreateRuleBase(), StatementTaxFormAddUpdate.TaxForms);
            await handler.UpdateAlertAsync(new UpdateRuleBase(), StatementTaxFormAddUpdate.Statements);
            // From here the listener answers 500, so the next add must come back null instead of a
            // result.
            status = 500;
            var refused = await handler.AddAlertAsync(new CreateRuleBase(), StatementTaxFormAddUpdate.Statements);

            Assert.NotNull(added);
            Assert.Null(refused);
            // Paths are in call order: the add with TaxForms, then the update with Statements,
            // then the refused add with Statements, which still reached the listener before being
            // refused.
            Assert.Equal(new[] { "/api/alerts/AddTaxFormsAlert", "/api/alerts/UpdateStatementAlert", "/api/alerts/AddStatementAlert" },
                server.Requests.Select(r => r.Path));
        }
    }
}
