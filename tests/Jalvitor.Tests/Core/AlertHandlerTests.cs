using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The alert handlers over the alerts service (014), against a listener on 127.0.0.1 that the
    /// manager's settings name as the Local address.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class AlertHandlerTests
    {
        [Fact]
        public async Task RemovingAnAlertDeletesItByIdAndARefusalIsLoggedAndRaisedAsDeleteAlertException()
        {
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "\"OK\""));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var logged = new List<string>();
            var errors = CoreUtilitiesTests.Fake<IErrorService>.Create((m, a) =>
            {
                if (m.Name == nameof(IErrorService.LogError)) logged.Add((string)a[0]);
                return null;
            });
            var handler = new ManageAlertsBaseApiHandler(null, errors, new UdbAlertsService(manager));
            var alertId = Guid.NewGuid();

            await handler.RemoveAlertAsync(alertId, CancellationToken.None);
            status = 404;
            var failure = await Assert.ThrowsAsync<DeleteAlertException>(() => handler.RemoveAlertAsync(alertId, CancellationToken.None));

            Assert.Equal("DELETE", server.Requests[0].Method);
            Assert.Equal($"/api/alerts/RemoveAlert/{alertId}", server.Requests[0].Path);
            Assert.IsType<System.Net.Http.HttpRequestException>(failure.InnerException);
            Assert.Equal(new[] { "ManageAlertsBaseApiHandler.RemoveAlertAsync" }, logged);
        }
    }
}
