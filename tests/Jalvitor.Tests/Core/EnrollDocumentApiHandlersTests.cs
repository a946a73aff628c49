/*
 * Resolves the applicant document, enroll and e-disclosure handlers from the real app container.
 * Each test first registers, as a singleton, a fresh enroll manager whose Sandbox URL points at a
 * local listener, so the handlers' requests can be inspected. Manager builds that manager. The
 * class shares the Xamarin.Forms device collection with other tests, so xUnit does not run them at
 * the same time.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The applicant document and disclosure handlers as the app's container builds them, over the
    /// enroll manager's address (a listener on 127.0.0.1).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EnrollDocumentApiHandlersTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task Requested_documents_come_from_the_application_s_document_route()
        {
            using var server = new LocalHttpServer(r => (200, "[{\"DocumentType\":\"DriverLicense\",\"DocumentStatus\":\"Requested\"}]"));
            var container = (AppContainer)AppContainer.Create();
            // Registered after Create so that this manager is the one used by the handlers
            // resolved below.
            container.RegisterSingleton<IEnrollManagerService>(() => Manager(server.Url));
            var id = Guid.NewGuid();

            // Invoking the returned function sends one request to the document route that carries
            // the application id.
            var documents = await container.Resolve<IEnrollApplicantDocumentApiHandler>().GetRequestedDocuments(id, CancellationToken.None)();

            Assert.Equal("/api/ApplicantDocument/" + id, server.Requests.Single().Path);
            Assert.Equal("DriverLicense", Assert.Single(documents).DocumentType);
        }

        [Fact]
        public async Task The_enroll_handler_reports_an_identity_check_difficulty_on_the_application()
        {
            using var server = new LocalHttpServer(r => (200, "{\"Success\":true}"));
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IEnrollManagerService>(() => Manager(server.Url));
            // Recorders are registered for these two services so the enroll handler can be
            // resolved without real environments.
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            // The assignment shows the enroll handler implements the document interface, and the
            // call below goes through that interface.
            IEnrollApplicantDocumentApiHandler handler = container.Resolve<IEnrollApiHandler>();
            var id = Guid.NewGuid();

            await handler.MitekTechIssueAsync(id.ToString(), 1, false);

            var request = server.Requests.Single();
            Assert.Equal("PUT", request.Method);
            // The application id ends the path of a PUT request.
            Assert.EndsWith("mitek-technical-difficulties/" + id, request.Path);
        }

        [Fact]
        public async Task An_organization_without_an_electronic_agreement_fails_as_disclosure_not_found()
        {
            // A JSON null body means the organization has no electronic agreement.
            using var server = new LocalHttpServer(r => (200, "null"));
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton<IEnrollManagerService>(() => Manager(server.Url));

            // The failure surfaces as ApiCallFailedException whose message is the
            // disclosure-not-found code, after one request whose path ends in the organization id
            // 42.
            var error = await Assert.ThrowsAsync<ApiCallFailedException>(container.Resolve<IEnrollEDisclosureApiHandler>().GetElectronicAgreement(42, CancellationToken.None));

            Assert.EndsWith("/42", server.Requests.Single().Path);
            Assert.Equal(DisclosuresErrorCodes.DisclosureNotFound, error.Message);
        }

        /// <summary>
        /// Builds an enroll manager whose Sandbox address is the given URL and selects Sandbox, so
        /// its requests go to that listener.
        /// </summary>
        private static EnrollManagerService Manager(string url)
        {
            var settings = new EnrollClientSettings();
            settings.EnvironmentUrls[EnrollClientEnvironment.Sandbox] = url;
            var manager = new EnrollManagerService(settings);
            manager.SetEnvironment(EnrollClientEnvironment.Sandbox);
            return manager;
        }
    }
}
