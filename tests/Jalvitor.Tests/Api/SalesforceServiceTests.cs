/*
 * Drives SalesforceService against a LocalHttpServer that answers both the token endpoint and the
 * instance API, then inspects the requests the server recorded. NewService clears the static
 * Constants.SalesforceAccessToken first, so each test starts without a token held over from
 * another test. The first test expects one sign-in followed by an authenticated query and a PATCH.
 * The second expects a refused sign-in and a refused call to throw ServiceUnavailableException and
 * to leave no stored token.
 */
using System.Linq;
using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions;
using Jalvitor.Financial.Portal.Api.Infrastructure.Http;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.Tests.Jxchange;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Jalvitor.Tests.Api
{
    public class SalesforceServiceTests
    {
        private static SalesforceService NewService(LocalHttpServer server, HttpClient client)
        {
            Constants.SalesforceAccessToken = null;
            var services = new ServiceCollection();
            // Only the two URLs the tests reach are configured, both on the local server; the auth
            // URL already carries its grant_type query.
            services.AddSingleton<IAppProperties>(new AppProperties
            {
                SalesforceSitecoreAuthUrl = server.Url + "services/oauth2/token?grant_type=password",
                SalesforceSitecoreContactUrl = server.Url + "sitecore/contact"
            });
            // ClientHttpTools wraps the test's HttpClient, and the other constructor arguments are
            // passed as null.
            return new SalesforceService(services.BuildServiceProvider(), NullLogger<SalesforceService>.Instance, null, new ClientHttpTools(client), null);
        }

        [Fact]
        public void SignsInOnceThenQueriesTheInstanceWithTheSessionToken()
        {
            // The variable is declared before assignment so the handler lambda can read server.Url
            // when it builds an instance_url pointing back at the same server under /inst.
            LocalHttpServer server = null;
            server = new LocalHttpServer(r => r.Path.EndsWith("/oauth2/token")
                ? (200, "{\"access_token\":\"sf-tok\",\"instance_url\":\"" + server.Url + "inst\",\"token_type\":\"Bearer\"}")
                : r.Path.EndsWith("/query") ? (200, "{\"totalSize\":1,\"done\":true,\"records\":[{\"Id\":\"a1\",\"Lead__c\":\"L9\"}]}")
                : (204, null));
            // The server was created outside the using, so this statement is what disposes it.
            using (server)
            using (var client = new HttpClient())
            {
                var salesforce = NewService(server, client);

                var nmls = salesforce.GetNMSLID(new SitecoreContactNmlsViewModel { nmls_Id = "12 34" });
                salesforce.UpdateUserConsent(new SitecoreContactViewModel { Brand = "1" }, "guid-7");

                Assert.Equal((1, "L9"), (nmls.totalSize, nmls.records.Single().Lead__c));
                var received = server.Requests;
                // Three requests in all: one token request, the query and the PATCH. The second
                // call reuses the token, with no second sign-in.
                Assert.Equal(3, received.Count);
                // The query goes to the instance_url from the token response plus the data API
                // path, with the access token sent as a Bearer header.
                Assert.Equal(("/inst/services/data/v54.0/query", "Bearer sf-tok"), (received[1].Path, received[1].Headers["Authorization"]));
                // The NMLS id "12 34" is quoted into the SOQL WHERE clause and URL-encoded: the
                // quotes become %27, the equals sign %3D and the inner space %20.
                Assert.EndsWith("WHERE+NMLSID__c+%3D+%2712%2034%27", received[1].Query);
                // The consent update is a PATCH addressed by the GUID__c value passed in, here
                // "guid-7".
                Assert.Equal(("PATCH", "/inst/services/data/v54.0/sobjects/Sitecore_Contact__c/GUID__c/guid-7"), (received[2].Method, received[2].Path));
                Assert.Contains("\"Brand\":\"1\"", received[2].Body);
                // After sign-in, TokenHelper.Token holds the same access token.
                Assert.Equal("sf-tok", TokenHelper.Token.AccessToken);
            }
        }

        [Fact]
        public void ARefusedSignInOrCallThrowsAndAnExpiredTokenIsDropped()
        {
            // The handler lambda captures this flag, so the test can switch the token endpoint
            // from refusing to accepting between two calls.
            var signInRefused = true;
            using var server = new LocalHttpServer(r => r.Path.EndsWith("/oauth2/token")
                ? (signInRefused ? (400, "{}") : (200, "{\"access_token\":\"t2\",\"instance_url\":\"http://127.0.0.1:1\"}"))
                : (401, "[{\"errorCode\":\"INVALID_SESSION_ID\"}]"));
            using var client = new HttpClient();
            var salesforce = NewService(server, client);

            // First call: the token endpoint answers 400, and that surfaces as
            // ServiceUnavailableException.
            Assert.Throws<ServiceUnavailableException>(() => salesforce.CreateSalesforceLead(new SitecoreContactViewModel()));
            signInRefused = false;
            // Second call: sign-in succeeds, but the contact call gets the 401, which also
            // surfaces as ServiceUnavailableException.
            Assert.Throws<ServiceUnavailableException>(() => salesforce.CreateSalesforceLead(new SitecoreContactViewModel()));
            // After the 401 the static token is null again, so the rejected token is not kept for
            // later calls.
            Assert.Null(Constants.SalesforceAccessToken);
            // The last recorded request went to the configured contact URL path, even though the
            // token response named a different instance_url.
            Assert.Equal("/sitecore/contact", server.Requests.Last().Path);
        }
    }
}
