/*
 * Runs the property service, its config and property bag clients, the time service and the
 * provider base classes against LocalHttpServer instead of real endpoints. Both classes join the
 * non-parallel environment collection because they set process environment variables these clients
 * read. Each test sets its server URL variable before building the client that needs it. Handlers
 * choose replies by method or query string, and assertions read server.Requests to see what was
 * sent.
 */
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using Jalvitor.Integration.Core;
using Jalvitor.Properties.Services;
using Jalvitor.TimeServices;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    [Collection(EnvironmentCollection.Name)]
    public class PropertyServicesTests : IDisposable
    {
        public PropertyServicesTests()
        {
            // xUnit creates a new instance for each test, so every test gets its own token and
            // environment name.
            Environment.SetEnvironmentVariable("AXOSCORE_INTEGRATION_USER_TOKEN_ID", "AXOSAUTH" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_ENVIRONMENT", "test-" + Guid.NewGuid().ToString("N"));
        }

        public void Dispose()
        {
            // The URL is cleared because tests point it at their own server, which is gone after
            // the test; the token is left set.
            Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL", null);
            Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_ENVIRONMENT", null);
        }

        /// <summary>
        /// Builds a JSend success body with one property of package "pkg" per tuple; values go in
        /// unescaped, so they must not contain quotes or backslashes.
        /// </summary>
        private static string Properties(params (string name, string value, string created)[] rows)
        {
            return "{\"status\":\"success\",\"data\":[" + string.Join(",", rows.Select(r =>
                $"{{\"Package\":\"pkg\",\"PropertyName\":\"{r.name}\",\"PropertyValue\":\"{r.value}\",\"CreatedDate\":\"{r.created}\"}}")) + "]}";
        }

        [Fact]
        public void ServiceConfig_reads_the_package_connection_and_keeps_the_rest_as_settings()
        {
            // The reply mixes "URL", "username" and "Password", so the test expects names to be
            // matched without regard to case.
            using (var server = new LocalHttpServer(r => (200, Properties(("URL", "https://core/", "2024-01-01"), ("username", "u", "2024-01-01"), ("Password", "p", "2024-01-01"), ("domain", "d", "2024-01-01"), ("timeout", "30", "2024-01-01")))))
            {
                Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL", server.Url);

                // A fresh package name per run keeps this test from sharing a package name with
                // any other.
                var config = new ServiceConfig("env", "core-" + Guid.NewGuid().ToString("N"));

                Assert.Equal("https://core/", config.Uri);
                var credential = (NetworkCredential)config.Credentials;
                Assert.Equal(("u", "p", "d"), (credential.UserName, credential.Password, credential.Domain));
                // URL, username and password become connection fields and drop out of Settings;
                // domain stays in Settings even though the credential also uses it.
                Assert.Equal(new[] { "domain", "timeout" }, config.Settings.AllKeys.OrderBy(k => k));
            }
        }

        [Fact]
        public void ServiceConfig_refuses_an_empty_password_or_a_missing_service_url()
        {
            // No server URL is set at this point, since the constructor does not set one and
            // earlier tests clear it.
            Assert.Throws<ApplicationException>(() => new ServiceConfig("env", "pkg"));

            using (var server = new LocalHttpServer(r => (200, Properties(("url", "http://core/", "2024-01-01"), ("password", "", "2024-01-01")))))
            {
                Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL", server.Url);

                var ex = Assert.Throws<ApplicationException>(() => new ServiceConfig("env", "empty-pwd"));
                // An empty password fails with a message naming the package.
                Assert.Equal("Undefined Password for empty-pwd", ex.Message);
            }
        }

        [Fact]
        public async Task GetProperties_serves_from_cache_until_a_write_drops_the_package()
        {
            // GET gets two properties; any other method gets an empty 200.
            using (var server = new LocalHttpServer(r => (200, r.Method == "GET" ? Properties(("b", "2", "2024-01-01"), ("a", "1", "2024-01-02")) : null)))
            {
                var service = new PropertyService(server.Url);

                var first = await service.GetProperties("pkg");
                var second = await service.GetProperties("pkg");
                // The names come back sorted, although the reply lists "b" first.
                Assert.Equal(new[] { "a", "b" }, first.Select(p => p.PropertyName));
                // The second read returns the same list object and sends no request.
                Assert.Same(first, second);
                Assert.Single(server.Requests);

                await service.CreateProperty("pkg", "c", "3", "me");
                await service.GetProperties("pkg");
                // The POST from CreateProperty makes the next read go back to the server, giving
                // the sequence GET, POST, GET.
                Assert.Equal(new[] { "GET", "POST", "GET" }, server.Requests.Select(r => r.Method));
            }
        }

        [Fact]
        public async Task A_failed_read_throws_the_body_and_admin_reads_sort_newest_first()
        {
            // Only the package named "bad" gets a 500 with body "boom", which must become the
            // exception message.
            using (var server = new LocalHttpServer(r => r.Query.Contains("package=bad") ? (500, "boom") : (200, Properties(("old", "1", "2023-01-01"), ("new", "2", "2024-06-01")))))
            {
                var service = new PropertyService(server.Url);

                var ex = await Assert.ThrowsAsync<ApplicationException>(() => service.GetProperties("bad"));
                Assert.Equal("boom", ex.Message);

                // Admin reads sort by CreatedDate, newest first: "new" (2024-06-01) comes before
                // "old" (2023-01-01). GetProperty finds "old" when asked for "OLD".
                Assert.Equal(new[] { "new", "old" }, service.GetPropertiesForPackage("pkg").Select(p => p.PropertyName));
                Assert.Equal(new[] { "pkg" }, service.GetPackages());
                Assert.Equal("1", service.GetProperty("pkg", "OLD").PropertyValue);
            }
        }

        [Fact]
        public async Task Add_returns_the_stored_property_and_delete_reports_the_outcome()
        {
            using (var server = new LocalHttpServer(r => r.Method == "POST"
                ? (200, "{\"status\":\"success\",\"data\":{\"Package\":\"pkg\",\"PropertyName\":\"n\",\"PropertyValue\":\"stored\"}}")
                : (r.Query.Contains("hardDelete") ? 500 : 200, null)))
            {
                // This constructor takes the environment directly, and it must appear in the query
                // as environment=env.
                var service = new PropertyService("env", server.Url);

                var added = service.AddProperty(new Property { Package = "pkg", PropertyName = "n", PropertyValue = "sent" });
                // The returned property is the server's stored copy ("stored"), not the one sent
                // ("sent").
                Assert.Equal("stored", added.PropertyValue);
                Assert.Contains("environment=env", server.Requests[0].Query);

                var deleted = await service.DeletePropertyAsync(Guid.NewGuid(), "a user");
                Assert.True(deleted.WasSuccessful);
                // The user name is URL-encoded, so its space becomes %20.
                Assert.Contains("deletedByUser=a%20user", server.Requests[1].Query);
                // The 500 for a hardDelete query is thrown as an exception, while
                // DeletePropertyAsync reports through a result.
                Assert.Throws<ApplicationException>(() => service.HardDeleteProperty(Guid.NewGuid()));
            }
        }

        [Fact]
        public void PropertyBag_stores_reads_back_and_forgets_expired_bags()
        {
            string stored = null;
            using (var server = new LocalHttpServer(r =>
            {
                // The last POST body is kept and returned on any later GET; before that, a GET
                // gets 404.
                if (r.Method == "POST") { stored = r.Body; return (200, null); }
                return stored != null && r.Method == "GET" ? (200, stored) : (404, null);
            }))
            {
                Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL", server.Url);
                var bags = new PropertyBagService("env");

                // An unknown id answered with 404 gives null.
                Assert.Null(bags.GetPropertyBag(Guid.NewGuid()));
                var id = bags.StorePropertyBag("secret", 60);

                Assert.Equal("secret", bags.GetPropertyBag(id));
                // Requests[1] is the POST from StorePropertyBag, so the id it returns is already
                // in the store request's query.
                Assert.Contains("id=" + id, server.Requests[1].Query);
                // The keep time travels in the posted JSON as SecondsToKeep.
                Assert.Contains("\"SecondsToKeep\":60", stored);
            }

            Environment.SetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL", null);
            // With the URL variable cleared, construction itself throws.
            Assert.Throws<ApplicationException>(() => new PropertyBagService("env"));
        }

        [Fact]
        public async Task TimeService_keeps_the_network_offset_between_fetches()
        {
            // The server's time is an hour ahead, so a result equal to it cannot come from the
            // local clock.
            var serverTime = DateTime.Now.AddHours(1).ToTimestamp();
            using (var server = new LocalHttpServer(r => (200, $"<Timestamp time=\"{serverTime}\" delay=\"0\" />")))
            {
                var time = new TimeService { nistURL = server.Url };

                var fetched = await time.GetNistTime();
                // The second call sends no request, yet its value must stay within five seconds of
                // the first, because the offset from the first fetch is reused.
                var drifted = await time.GetNistTime();

                Assert.Equal(serverTime.FromTimestamp(), fetched);
                Assert.Single(server.Requests);
                // The client adds "time" to the configured base URL.
                Assert.Equal("/time", server.Requests[0].Path);
                Assert.InRange((drifted - fetched).TotalSeconds, -5, 5);
            }
        }
    }

    [Collection(EnvironmentCollection.Name)]
    public class ProvidersTests
    {
        /// <summary>
        /// Sets the endpoint and request document directly, and exposes the raw response XML for
        /// assertions.
        /// </summary>
        private sealed class SoapProvider : XmlProvider
        {
            public SoapProvider(string uri, string body)
            {
                this.Uri = uri;
                this.request = new XmlDocument();
                this.request.LoadXml(body);
            }

            /// <summary>
            /// Null until a response has been stored.
            /// </summary>
            public string Reply => this.response?.OuterXml;

            public override void GetDataFromProvider()
            {
                this.ExecuteRequestToProvider();
            }
        }

        /// <summary>
        /// Exposes the binding that SetUri builds, so its security mode and timeouts can be
        /// checked.
        /// </summary>
        private sealed class BindingProvider : Provider
        {
            public BasicHttpBinding Bind(string uri)
            {
                this.SetUri(uri);
                return this.ServiceBinding;
            }
        }

        [Fact]
        public void XmlProvider_posts_the_soap_request_and_keeps_the_first_reply()
        {
            // The counter gives each reply a different n, so the assert shows which reply the
            // provider kept.
            var replies = 0;
            using (var server = new LocalHttpServer(r => (200, $"<reply n=\"{++replies}\" />")))
            {
                var provider = new SoapProvider(server.Url, "<req><a>1</a></req>");

                provider.GetDataFromProvider();
                provider.GetDataFromProvider();

                // Two requests reach the server, but the stored response is still the first reply.
                Assert.Equal("<reply n=\"1\" />", provider.Reply);
                Assert.Equal(2, server.Requests.Count);
                Assert.Equal("POST", server.Requests[0].Method);
                // The provider sends this fixed SOAPAction header and posts the request document
                // as the body.
                Assert.Equal("http://secure.atlas.cogniview.com/ISecure/ProcessMessage", server.Requests[0].Headers["SOAPAction"]);
                Assert.Contains("<a>1</a>", server.Requests[0].Body);
            }
        }

        [Fact]
        public void SetUri_secures_https_only_and_sets_the_timeouts_of_each_branch()
        {
            var secure = new BindingProvider().Bind("https://core/service");
            Assert.Equal(BasicHttpSecurityMode.Transport, secure.Security.Mode);
            // An https address gives Transport security with 10, 5 and 20 minute open, close and
            // receive timeouts; plain http gives no security with 5, 2 and 10 minutes.
            Assert.Equal((TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(20)), (secure.OpenTimeout, secure.CloseTimeout, secure.ReceiveTimeout));

            var plain = new BindingProvider().Bind("http://core/service");
            Assert.Equal(BasicHttpSecurityMode.None, plain.Security.Mode);
            Assert.Equal((TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(2), TimeSpan.FromMinutes(10)), (plain.OpenTimeout, plain.CloseTimeout, plain.ReceiveTimeout));
        }
    }
}
