/*
 * Resolves four of the app's API handlers from a container whose UDB manager and login manager
 * both point at one local HTTP server, then checks the paths they call, what they keep and how
 * they fail. Personal information is kept after the first fetch until a refresh is forced. The
 * intercepts and login-properties handlers each offer a deferred call and an awaited method; when
 * the server answers 500, the method throws after the error service records the failure. The
 * documents helper reads the bytes at the document's own URL.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Services;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Elrilia.Login.Client.Enums;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's personal information, intercepts, documents and login properties handlers as its
    /// container makes them, over the back end's clients, against a listener of the test's own.
    /// </summary>
    public sealed class InfoApiHandlersTests
    {
        /// <summary>
        /// Both clients are set to their Local environment at the server's URL; errors falls back
        /// to a new recorder when the test does not inspect it.
        /// </summary>
        private static IAppContainer Container(LocalHttpServer server, IErrorService errors = null)
        {
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            var login = new LoginManagerService();
            login.EnvironmentUrls[LoginClientEnvironment.Local] = server.Url;
            login.SetEnvironment(LoginClientEnvironment.Local);
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);
            container.RegisterSingleton<ILoginManagerService>(() => login);
            container.RegisterSingleton<IErrorService>(() => errors ?? Recorder.Of<IErrorService>());
            return container;
        }

        [Fact]
        public async Task The_personal_information_is_fetched_once_and_again_only_when_forced()
        {
            // Every request gets the same reply, so caching is shown by the request count and
            // object identity, not by differing content.
            using var server = new LocalHttpServer(r => (200, "{\"FirstName\":\"Jane\"}"));
            var handler = Container(server).Resolve<IPersonalInfoApiHandler>();

            var first = await handler.GetPersonalInformation();
            var kept = await handler.GetPersonalInformation();
            // Passing true forces a new request, so three calls give two requests and a new
            // object.
            var fresh = await handler.GetPersonalInformation(true);

            Assert.Equal("Jane", first.FirstName);
            Assert.Same(first, kept);
            Assert.NotSame(first, fresh);
            Assert.Equal(2, server.Requests.Count);
            Assert.All(server.Requests, r => Assert.Equal("/api/profile/getUdbUser", r.Path));
        }

        [Fact]
        public async Task Intercepts_are_fetched_when_the_deferred_call_runs_and_a_failure_is_reported_and_rethrown()
        {
            // The server's callback captures status, so raising it to 500 after the first call
            // makes later replies fail.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{\"HaveSecurityQuestions\":true}"));
            var errors = Recorder.Of<IErrorService>();
            var handler = Container(server, errors).Resolve<IInterceptsApiHandler>();

            // GetAllInterceptsFunc returns the call itself; the request is sent when fetch() is
            // awaited.
            var fetch = handler.GetAllInterceptsFunc();
            var intercepts = await fetch();
            status = 500;

            Assert.True(intercepts.HaveSecurityQuestions);
            Assert.Equal("/udb/funding/intercept", server.Requests[0].Path);
            // With status 500, GetAllIntercepts must throw and leave a TrackError call on the
            // recorder.
            await Assert.ThrowsAnyAsync<Exception>(() => handler.GetAllIntercepts());
            Assert.Contains(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.TrackError));
        }

        [Fact]
        public async Task A_document_is_read_from_the_address_it_carries()
        {
            using var server = new LocalHttpServer(r => (200, "%PDF-1.4"));
            var handler = Container(server).Resolve<IDocumentsApiHelper>();

            // DocURL is relative; the client resolves it against the server URL, which gives the
            // path /api/digitaldocuments/documents/d-1.
            var read = handler.GetDocumentFunction(new DocumentV2 { DocURL = "api/digitaldocuments/documents/d-1" }, CancellationToken.None);

            // The body comes back as raw bytes, and ASCII decoding turns them into the text that
            // was sent.
            Assert.Equal("%PDF-1.4", Encoding.ASCII.GetString(await read()));
            Assert.Equal("/api/digitaldocuments/documents/d-1", server.Requests.Single().Path);
        }

        [Fact]
        public async Task The_login_urls_come_from_the_login_properties_and_a_failure_is_logged_and_rethrown()
        {
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{\"NmlsUrl\":\"n\"}"));
            var errors = Recorder.Of<IErrorService>();
            var handler = Container(server, errors).Resolve<ILoginPropertiesApiHandler>();

            // Any non-null result passes; the NmlsUrl value itself is not examined.
            var urls = await handler.GetUrlsFunction(CancellationToken.None)();
            status = 500;

            Assert.NotNull(urls);
            Assert.Equal("/api/login-properties/", server.Requests[0].Path);
            await Assert.ThrowsAnyAsync<Exception>(() => handler.GetUrlsAsync(CancellationToken.None));
            // Either LogError or TrackError counts, so the test holds whichever one the handler
            // calls.
            Assert.Contains(Recorder.CallsOf(errors), c => c.Name == nameof(IErrorService.LogError) || c.Name == nameof(IErrorService.TrackError));
        }
    }
}
