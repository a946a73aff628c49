/*
 * Tests the UDB client services for balances, account people, transactions, brand properties,
 * brandings, contacts, available cash, values and stop payments against a LocalHttpServer that
 * records every request. Each test builds a UdbManagerService aimed at the listener through
 * Manager, optionally with fixed headers and an IHttpContextAccessor. It then checks the path,
 * query, headers and body of what was sent, and how the service treats the answer. The
 * header-forwarding test builds its own manager so it can name a header in the settings and supply
 * an incoming request. Tests in the UdbEnvironment collection run one at a time rather than in
 * parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation.IXDEZO;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.StopPayment;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The UDB client services (014) against a listener on 127.0.0.1 that the manager's settings
    /// name as the Local environment's base address.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class UdbServiceTests
    {
        /// <summary>
        /// Points the Local environment at the listener and passes the given headers to SetHeaders,
        /// or an empty dictionary when none are given, so callers that need no headers can omit
        /// them. httpContextAccessor goes straight to the manager and may stay null.
        /// </summary>
        private static UdbManagerService Manager(LocalHttpServer server, IDictionary<string, string> headers = null, IHttpContextAccessor httpContextAccessor = null)
        {
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings, httpContextAccessor);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(headers ?? new Dictionary<string, string>());
            return manager;
        }

        [Fact]
        public async Task Balances_query_sends_the_model_filter_only_when_set_and_reads_the_body()
        {
            using var server = new LocalHttpServer(r => (200, "{\"totalValue\":1250.5}"));
            // The x-request-id header set on the manager is expected to reach the listener with
            // the request.
            var service = new BalancesService(Manager(server, new Dictionary<string, string> { ["x-request-id"] = "r-1" }));

            // A model id of 5 adds ModelId=5 to the query, while a model id of 0 leaves the query
            // empty, as the second request shows.
            var withModel = await service.GetBalances("77", CancellationToken.None, 5);
            await service.GetBalances("77", CancellationToken.None, 0);

            Assert.Equal(1250.5m, withModel.TotalValue);
            Assert.Equal("/api/77/ixdezo/Balances", server.Requests[0].Path);
            Assert.Equal("?ModelId=5", server.Requests[0].Query);
            Assert.Equal("", server.Requests[1].Query);
            Assert.Equal("r-1", server.Requests[0].Headers["x-request-id"]);
        }

        [Fact]
        public async Task Account_people_fills_the_route_and_a_failed_status_throws_with_it()
        {
            var status = 200;
            // The handler reads status on each request, so switching it to 403 makes the second
            // call fail with a body naming the lock.
            using var server = new LocalHttpServer(r => (status, status == 200 ? "{\"trustedContacts\":[]}" : "{\"error\":\"locked\"}"));
            var service = new AccountPeopleService(Manager(server));

            var people = await service.GetAccountPeople("A-9", CancellationToken.None);
            status = 403;
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.GetAccountPeople("A-9", CancellationToken.None));

            Assert.NotNull(people.TrustedContacts);
            Assert.Equal("/api/A-9/ixdezo/AccountPeople", server.Requests[0].Path);
            // The thrown exception carries both the 403 status and the response text.
            Assert.Equal(HttpStatusCode.Forbidden, error.StatusCode);
            Assert.Contains("locked", error.Message);
        }

        [Fact]
        public async Task Transactions_send_the_date_filters_as_iso_text_whatever_the_culture()
        {
            using var server = new LocalHttpServer(r => (200, "[]"));
            // This service is given an accessor that holds an empty request context.
            var service = new TransactionService(Manager(server, httpContextAccessor: new HttpContextAccessor { HttpContext = new DefaultHttpContext() }));
            var culture = CultureInfo.CurrentCulture;
            // German culture writes dates day-first with dots, so culture-sensitive formatting in
            // the query would not parse back below. The finally block restores the culture so
            // later tests are unaffected.
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                await service.GetTransactions("77", CancellationToken.None, new DateTime(2026, 1, 2), new DateTime(2026, 3, 4, 13, 30, 0), 5);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            // ParseQueryString decodes the escaped values so they can be parsed back into dates.
            var query = System.Web.HttpUtility.ParseQueryString(server.Requests.Single().Query);
            Assert.Equal("/api/accounts/77/transactions", server.Requests.Single().Path);
            // Both dates, including the 13:30 time of day on the end date, read back exactly under
            // the invariant culture.
            Assert.Equal(new DateTime(2026, 1, 2), DateTime.Parse(query["startDate"], CultureInfo.InvariantCulture));
            Assert.Equal(new DateTime(2026, 3, 4, 13, 30, 0), DateTime.Parse(query["endDate"], CultureInfo.InvariantCulture));
            Assert.Equal("5", query["limit"]);
        }

        [Fact]
        public async Task Brand_properties_asked_for_a_business_send_the_business_flag()
        {
            using var server = new LocalHttpServer(r => (200, "[]"));
            var service = new UdbBrandPropertyService(Manager(server));

            // The true business flag is written with bool's own text, so the query holds
            // isBusiness=True with a capital T.
            await service.GetProperties(3, true, CancellationToken.None);

            Assert.Equal("/api/brand/", server.Requests.Single().Path);
            Assert.Equal("?brandId=3&isBusiness=True", server.Requests.Single().Query);
        }

        [Fact]
        public async Task Branding_lookup_by_names_posts_the_request_as_json()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var service = new BrandingService(Manager(server));
            var request = new GetBrandingsByNamesRequest
            {
                BrandingByOrganizationNames = new[] { new BrandingByOrganizationNameRequest("acme", true) }
            };

            await service.GetBrandingsByOrganizationNames(request, CancellationToken.None);

            var received = server.Requests.Single();
            Assert.Equal("POST", received.Method);
            Assert.Equal("/api/ixdezo/brandings-by-organization-names", received.Path);
            // The one organization name in the request arrives as a one-element array in the JSON
            // body.
            Assert.Single((JArray)JObject.Parse(received.Body)["BrandingByOrganizationNames"]!);
        }

        [Fact]
        public async Task Welcome_screen_set_is_read_from_the_welcome_screen_route()
        {
            using var server = new LocalHttpServer(r => (200, "[{\"data\":{}}]"));
            var service = new ContactsService(Manager(server));

            var set = await service.GetWelcomeScreenSet(CancellationToken.None);

            Assert.Equal("/api/ixdezo/contacts/welcome-screen", server.Requests.Single().Path);
            // The response array is read into a set whose only element has its data object filled.
            Assert.NotNull(set.Single().Data);
        }

        [Fact]
        public async Task Services_that_check_the_status_themselves_throw_on_a_server_error()
        {
            // Every request gets 500 with no body, and this service turns that status into an
            // HttpRequestException itself.
            using var server = new LocalHttpServer(r => (500, null));
            var service = new AvailableCashService(Manager(server));

            await Assert.ThrowsAsync<HttpRequestException>(() => service.GetAvailableCash("12", CancellationToken.None));
            Assert.Equal("/api/ixdezo/availableCash/12", server.Requests.Single().Path);
        }

        [Fact]
        public async Task Incoming_headers_named_in_the_settings_are_forwarded_once_built()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            // Only headers listed in ForwardedHeaders are copied from the incoming request;
            // X-Other is not listed.
            settings.Base.ForwardedHeaders.Add("X-Session-Id");
            var incoming = new DefaultHttpContext();
            incoming.Request.Headers["X-Session-Id"] = "sess-1";
            incoming.Request.Headers["X-Other"] = "not forwarded";
            var manager = new UdbManagerService(settings, new HttpContextAccessor { HttpContext = incoming });
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string>());
            var service = new ValuesServices(manager);

            // The first call reads X-Session-Id as sess-1 from the incoming request and passes
            // model id 3, which goes in the query as modelid=3.
            await service.GetTotalValue("55", CancellationToken.None, 3);
            // The incoming value changes before the second call, yet the second request still
            // sends sess-1, so the forwarded value is kept from the first build rather than read
            // again for each request.
            incoming.Request.Headers["X-Session-Id"] = "sess-2";
            await service.GetTotalValue("55", CancellationToken.None);

            Assert.Equal("/api/accounts/55/values", server.Requests[0].Path);
            Assert.Equal("?modelid=3", server.Requests[0].Query);
            Assert.Equal("sess-1", server.Requests[0].Headers["x-session-id"]);
            // The header that is not listed never reaches the listener.
            Assert.Null(server.Requests[0].Headers["x-other"]);
            Assert.Equal("sess-1", server.Requests[1].Headers["x-session-id"]);
        }

        [Fact]
        public async Task Stop_payment_save_sends_the_validate_flag_and_reads_a_plain_text_answer()
        {
            // The save, a POST, gets the bare text SP-100. The remove gets a JSON string, which
            // the service returns without its quotes.
            using var server = new LocalHttpServer(r => (200, r.Method == "POST" ? "SP-100" : "\"cancelled\""));
            var service = new UdbStopPaymentService(Manager(server));

            var saved = await service.CreateStopPayments(true, new StopPayment(), CancellationToken.None);
            var cancelled = await service.RemoveStopPayments(4, 9, CancellationToken.None);

            Assert.Equal("SP-100", saved);
            Assert.Equal("cancelled", cancelled);
            Assert.Equal("/api/stopPayment/SaveStopPayment/", server.Requests[0].Path);
            // The validate flag true is written as validate=True, and the remove call sends both
            // ids as accountId and stopPaymentId.
            Assert.Equal("?validate=True", server.Requests[0].Query);
            Assert.Equal("?accountId=4&stopPaymentId=9", server.Requests[1].Query);
        }
    }
}
