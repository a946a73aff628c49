/*
 * Covers the UDB services for debit cards, the message center, order checks, enrollment, the
 * Brivodor sign-in and brokerage orders. Each service sits on a manager whose settings send Local
 * traffic to a per-test listener and whose requests carry a bearer header. Some tests script the
 * listener: a captured status variable turns later replies into failures. Others have the handler
 * pick the body by request path, so a call made in two steps gets a different reply at each step.
 * Assertions index Requests in call order to check each step's method, path, query and body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration;
using Jalvitor.Udb.Models.MessageCenter;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The UDB client services of 014 for debit cards, message center, order
    /// checks, enrollment, the BRIVODOR sign-in and the brokerage orders, against a listener on
    /// 127.0.0.1 that the manager's settings name as the Local address.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class UdbCardMessageAndEnrollmentServiceTests
    {
        /// <summary>
        /// Same setup as the aggregation tests: the address goes into UdbClientSettings, and every
        /// request carries Authorization Bearer t1.
        /// </summary>
        private static UdbManagerService Manager(LocalHttpServer server)
        {
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string> { ["Authorization"] = "Bearer t1" });
            return manager;
        }

        [Fact]
        public async Task Debit_cards_of_a_cif_keep_only_the_given_bank_accounts_and_a_refusal_throws()
        {
            var status = 200;
            // The reply lists accounts 1 and 2 with one card each; status is read at each call, so
            // setting it to 500 only affects the last call.
            using var server = new LocalHttpServer(r => (status,
                "[{\"BankAccountId\":1,\"DebitCards\":[{\"CardNumberMask\":\"1111\"}]},{\"BankAccountId\":2,\"DebitCards\":[{\"CardNumberMask\":\"2222\"}]}]"));
            var service = new UdbDebitCardService(Manager(server));

            // Filtering by the single id 2 must keep one of the two returned accounts, while a
            // null filter keeps both, as the later count of 2 checks.
            var kept = await service.GetDebitCards(new[] { 2 }, "C9", "N", CancellationToken.None);
            var all = await service.GetDebitCards(null, "C9", "N", CancellationToken.None);
            status = 500;

            Assert.Equal("/udb/cif/C9/debitMembership", server.Requests[0].Path);
            var account = Assert.Single(kept.AccountDebitCards);
            Assert.Equal(2, account.BankAccountId);
            Assert.Equal("2222", account.DebitCards.Single().CardNumberMask);
            Assert.Equal(2, all.AccountDebitCards.Count());
            await Assert.ThrowsAsync<HttpRequestException>(() => service.GetDebitCards(new[] { 2 }, "C9", "N", CancellationToken.None));
        }

        [Fact]
        public async Task Activating_a_card_posts_it_active_to_its_account_and_mask()
        {
            using var server = new LocalHttpServer(r => (200, "{\"CardNumberMask\":\"1111\"}"));

            // The account id 7 and the mask go into the path, and the posted body must set active
            // to true.
            var card = await new UdbDebitCardService(Manager(server)).ActivateCard(7, "1111", CancellationToken.None);

            Assert.Equal("POST", server.Requests[0].Method);
            Assert.Equal("/udb/debitMembership/account/7/cardMask/1111/activateOrDeactivate", server.Requests[0].Path);
            Assert.True((bool)JObject.Parse(server.Requests[0].Body)["active"]);
            Assert.Equal("1111", card.CardNumberMask);
        }

        [Fact]
        public async Task A_new_case_posts_its_description_as_the_first_secure_message_of_the_case()
        {
            // The handler answers by path: case creation gets case id 41, and the follow-up ending
            // in /messages gets a message id, so the second request shows the id the service read
            // from the first reply.
            using var server = new LocalHttpServer(r => (200, r.Path.EndsWith("/messages") ? "{\"Results\":[{\"CustomerCaseMessageId\":9}]}" : "{\"Results\":[{\"CustomerCaseId\":41}]}"));
            var service = new UdbMessageCenterService(Manager(server));

            using var response = await service.CreateCustomerCase(new CreateCaseRequest { Subject = "s", Description = "My card is lost" }, null, CancellationToken.None);

            Assert.Equal("/api/customer-cases", server.Requests[0].Path);
            Assert.Equal("/api/customer-cases/41/messages", server.Requests[1].Path);
            // The message body is an envelope with Format json and a Payload that is itself JSON
            // text, so it is parsed a second time to reach the case id and the message text.
            var envelope = JObject.Parse(server.Requests[1].Body);
            Assert.Equal("json", envelope["Format"]!.ToString());
            var payload = JObject.Parse(envelope["Payload"]!.ToString());
            Assert.Equal(41, payload["CustomerCaseId"]!.Value<long>());
            Assert.Equal("My card is lost", payload["MessageText"]!.ToString());
        }

        [Fact]
        public async Task Order_checks_file_is_downloaded_to_a_temporary_file()
        {
            using var server = new LocalHttpServer(r => (200, "%PDF-1"));
            var service = new UdbOrderChecksService(Manager(server));

            // The service returns a file path; the finally block deletes that file even when an
            // assertion fails, so test runs leave no files behind.
            var path = await service.DownloadFile(7, CancellationToken.None);

            try
            {
                Assert.Equal("/udb/order-checks/7", server.Requests.Single().Path);
                Assert.Equal("%PDF-1", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public async Task Enrollment_checks_send_the_ssn_without_dashes_and_a_refused_login_time_stamp_throws()
        {
            var status = 200;
            // Paths containing blocklist answer true and all others false; status switches to 404
            // only before the final update call.
            using var server = new LocalHttpServer(r => (status, r.Path.Contains("blocklist") ? "true" : "false"));
            var service = new UdbEnrollmentService(Manager(server));

            // The number has surrounding spaces and dashes, yet both routes must carry only its
            // nine digits, so the service trims it and removes the dashes.
            var blocked = await service.IsUserBlockedlisted(" 123-45-6789 ", CancellationToken.None);
            var queued = await service.IsUserInFailedRegistrationQueue("123-45-6789", CancellationToken.None);
            await service.UpdateBrivodorLoginTimeAsync(new UpdateBrivodorLoginTimeRequest { UserId = 5 });
            status = 404;

            Assert.True(blocked);
            Assert.False(queued);
            Assert.Equal("/udb/enrollment/blocklist/123456789", server.Requests[0].Path);
            Assert.Equal("/udb/enrollment/failedregistration/123456789", server.Requests[1].Path);
            Assert.Equal("PUT", server.Requests[2].Method);
            Assert.Equal(5, JObject.Parse(server.Requests[2].Body)["UserId"]!.Value<int>());
            await Assert.ThrowsAsync<HttpRequestException>(() => service.UpdateBrivodorLoginTimeAsync(new UpdateBrivodorLoginTimeRequest { UserId = 5 }));
        }

        [Fact]
        public async Task Brivodor_member_token_reads_the_user_and_its_first_login_time()
        {
            using var server = new LocalHttpServer(r => (200, "{\"Id\":12,\"LoginTime\":null}"));
            var service = new UdbAuthenticationService(Manager(server));

            // A null argument is accepted here, and the null LoginTime in the reply must stay null
            // on the returned user.
            var user = await service.AuthenticateWithBrivodorAsync(null);

            Assert.Equal("/udb/authentication/brivodor", server.Requests.Single().Path);
            Assert.Equal(12, user.Id);
            Assert.Null(user.LoginTime);
        }

        [Fact]
        public async Task Orders_listing_escapes_the_symbol_and_leaves_out_missing_filters()
        {
            using var server = new LocalHttpServer(r => (200, "[]"));
            var service = new UdbOrbisService(Manager(server));

            // A symbol with a space must reach the query as %20; with a null symbol the query must
            // be empty, so a missing filter adds no parameter.
            await service.GetOrders("A1", "BRK B", null, CancellationToken.None);
            await service.GetOrders("A1", null, null, CancellationToken.None);

            Assert.Equal("/api/orders/accounts/A1", server.Requests[0].Path);
            Assert.Equal("?symbol=BRK%20B", server.Requests[0].Query);
            Assert.True(string.IsNullOrEmpty(server.Requests[1].Query));
        }

        [Fact]
        public async Task Global_equities_search_keeps_an_ampersand_in_the_keyword()
        {
            using var server = new LocalHttpServer(r => (200, "[]"));
            var service = new UdbOrbisService(Manager(server));

            // Only the keyword is passed, yet both boolean parameters still appear as False, and
            // the ampersand must be sent as %26 so it does not start a new parameter.
            await service.SearchGlobalEquities("AT&T", cancellationToken: CancellationToken.None);

            Assert.Equal("/api/companies/global", server.Requests.Single().Path);
            Assert.Equal("?keyword=AT%26T&includeCryptos=False&loadQuotes=False", server.Requests.Single().Query);
        }
    }
}
