/*
 * Drives the your-applications handler against a LocalHttpServer. The enrollment manager is
 * pointed at the server through the sandbox environment URL, then registered in a new app
 * container next to a Recorder for IErrorService. The handler resolved from that container fetches
 * user 7's applications. The test checks the one request's path, the order of the list, and the
 * flags the handler sets for each entry.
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
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The your-applications handler as the app's container makes it lists the user's applications
    /// from the enrollment service, newest status first, with a CD special's flags set from its status.
    /// </summary>
    public sealed class YourApplicationApiHandlerTests
    {
        [Fact]
        public async Task Applications_come_newest_first_with_the_cd_special_flagged()
        {
            // The server gives every request the same two-entry JSON array. A has the earlier
            // status time, pending-funding status and a SKU; B has the later time and plain
            // pending status. Newest-first ordering must therefore put B before A.
            using var server = new LocalHttpServer(r => (200, "[{\"ConfirmationNumber\":\"A\",\"ProductApplicationSkuNumber\":\"000xfTfABCD\",\"ApplicationStatus\":\"" + ApplicationStatus.PendingFunding + "\",\"ApplicationStatusTime\":\"2026-01-01T00:00:00\"},"
                + "{\"ConfirmationNumber\":\"B\",\"ApplicationStatus\":\"" + ApplicationStatus.Pending + "\",\"ApplicationStatusTime\":\"2026-06-01T00:00:00\"}]"));
            var settings = new EnrollClientSettings();
            // The URL is stored before the manager is built, so that choosing Sandbox below leads
            // to this server.
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = server.Url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            var container = AppContainer.Create();
            // The handler resolved below gets this manager and so calls the local server.
            container.RegisterSingleton<IEnrollManagerService>(() => manager);
            container.RegisterSingleton<IErrorService>(() => Recorder.Of<IErrorService>());

            var applications = await container.Resolve<IYourApplicationApiHandler>().GetAllApplicationsByUserId(7);

            // Single also fails the test unless the handler made exactly one request.
            Assert.Equal("/api/YourApplications/GetAllApplications/7", server.Requests.Single().Path);
            Assert.Equal(new[] { "B", "A" }, applications.Select(a => a.ConfirmationNumber));
            // After sorting, index 1 holds A, the entry with the SKU and pending-funding status.
            var special = applications[1];
            Assert.True(special.ProductType == ProductSubApplicationTypes.SpecialPromoCd && special.CanWithdraw && special.IsPendingFunding && !special.CanContinue);
            // B is only pending, and it cannot be continued either.
            Assert.False(applications[0].CanContinue);
        }
    }
}
