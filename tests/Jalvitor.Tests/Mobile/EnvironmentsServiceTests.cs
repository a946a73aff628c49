/*
 * Sets the back-end address variable in the process environment and checks that three things use
 * that address: the UDB client built from its environment, the portal client built from the
 * environments service, and the portal manager service. It then checks that with the variable
 * cleared, the service falls back to its default. The previous value is saved first and restored
 * in finally, so the rest of the process sees the environment unchanged even when an assertion
 * fails.
 */
using System;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's environments service points the clients of its chosen environments at the back
    /// end the UDB_BACKEND_ADDRESS setting names, and at 127.0.0.1:5080 when it is unset.
    /// </summary>
    public sealed class EnvironmentsServiceTests
    {
        [Fact]
        public void ClientsOfTheChosenEnvironmentsGoToTheBackendSetting()
        {
            var before = Environment.GetEnvironmentVariable(EnvironmentsService.BackendAddressSetting);
            try
            {
                // The trailing slash is kept, since every assertion compares the full string or
                // Uri.
                Environment.SetEnvironmentVariable(EnvironmentsService.BackendAddressSetting, "http://127.0.0.1:5999/");
                var environments = new EnvironmentsService();

                Assert.Equal("http://127.0.0.1:5999/", new UdbClientBuilder().WithUrl(Microservices.UdbClient.UdbClientEnvironment).Build().EnvironmentUri);
                Assert.Equal("http://127.0.0.1:5999/", new BrivodorClientBuilder().WithEnvironmentAndVersion(environments.BrivodorClientEnvironment).Build().EnvironmentUri);
                var portal = new BrivodorManagerService();
                portal.SetEnvironment(environments.BrivodorClientEnvironment);
                Assert.Equal(new Uri("http://127.0.0.1:5999/"), portal.Client.BaseAddress);

                // Passing null deletes the variable from the process environment, so the new
                // service sees it as unset and reports the default address.
                Environment.SetEnvironmentVariable(EnvironmentsService.BackendAddressSetting, null);
                Assert.Equal("http://127.0.0.1:5080/", new EnvironmentsService().BackendAddress);
            }
            finally
            {
                // Restores the value read before; if it was unset then, this deletes the variable
                // again.
                Environment.SetEnvironmentVariable(EnvironmentsService.BackendAddressSetting, before);
            }
        }
    }
}
