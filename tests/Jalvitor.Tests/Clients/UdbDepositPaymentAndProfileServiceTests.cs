/*
 * Tests the UDB client services for remote deposit, direct deposit, documents, the second transfer
 * service, profile, bill pay, accounts, loans and credit scores against a LocalHttpServer. That
 * server's handler picks a status and body for each request and records every request it gets.
 * Each test builds a UdbManagerService through Manager, then a service over it, calls the service,
 * and checks the recorded path, query, method, headers and body along with what the call returned
 * or threw. Several handlers read a local variable or a queue, so changing it between calls
 * changes the next answer. Tests in the UdbEnvironment collection run one at a time rather than in
 * parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.Exceptions;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Settings;
using Jalvitor.Udb.Models.Transfers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The UDB client services of 014 for remote
    /// deposit, direct deposit, documents, the second-generation transfers, profile and bill pay,
    /// against a listener on 127.0.0.1 that the manager's settings name as the Local address.
    /// </summary>
    [Collection("UdbEnvironment")]
    public sealed class UdbDepositPaymentAndProfileServiceTests
    {
        /// <summary>
        /// Points the Local environment at the listener's Url, selects it and sets an Authorization
        /// header. Every service built on the result therefore sends to the listener with that
        /// header, and the Authorization assertions below depend on it.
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
        public async Task Remote_deposit_batch_carries_the_check_fields_and_a_cancel_counts_only_200()
        {
            // The handler lambda captures this variable, so setting it before the last cancel
            // changes only that answer.
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "{}"));
            var service = new UdbRemoteDepositService(Manager(server));
            var check = new SingleDepositRequest { AccountNumber = "1001", Amount = 12.5m, CheckNumber = "77", RoutingNumber = "021000021", FrontBase64Image = "f" };

            await service.PostDepositBatch(check, CancellationToken.None);
            await service.SingleDeposit(check, CancellationToken.None);
            // With the listener answering 200, the cancel reports true. After the switch to 204
            // the same call reports false, so another success code does not count as cancelled.
            var cancelled = await service.CancelDepositBatch(check, CancellationToken.None);
            status = 204;
            var notCancelled = await service.CancelDepositBatch(check, CancellationToken.None);

            // Requests are recorded in call order: index 0 is the batch post, 1 the single deposit
            // and 2 the first cancel.
            var batch = JObject.Parse(server.Requests[0].Body);
            Assert.Equal("/api/remoteDeposit/mobile/multideposit/", server.Requests[0].Path);
            Assert.Equal("1001", batch["AccountNumber"]!.ToString());
            Assert.Equal(12.5m, batch["Amount"]!.Value<decimal>());
            Assert.Equal("77", batch["CheckNumber"]!.ToString());
            // FrontBase64Image was set to "f" on the request, yet the batch body has no such
            // field.
            Assert.Null(batch["FrontBase64Image"]);
            Assert.Equal(12.5m, JObject.Parse(server.Requests[1].Body)["Amount"]!.Value<decimal>());
            Assert.Equal("/api/remoteDeposit/mobile/multideposit/cancel/", server.Requests[2].Path);
            Assert.True(cancelled);
            Assert.False(notCancelled);
        }

        [Fact]
        public async Task Direct_deposit_transfer_sends_the_target_with_the_user_action_to_record()
        {
            // A null body gives an empty 200 answer, and the test checks only what was sent.
            using var server = new LocalHttpServer(r => (200, null));
            var service = new UdbDirectDepositService(Manager(server));

            using var response = await service.TransferTargetAsync(new TransferTarget(), new UserActionParameters { UserActionEvent = "switch" }, CancellationToken.None);

            var received = server.Requests.Single();
            Assert.Equal("/udb/directdeposit/transfer/target", received.Path);
            // The user action goes as JSON text in a header named UserActionParameters rather than
            // in the body, and the Authorization header from Manager travels alongside it.
            Assert.Equal("switch", JObject.Parse(received.Headers["UserActionParameters"])["UserActionEvent"]!.ToString());
            Assert.Equal("Bearer t1", received.Headers["Authorization"]);
        }

        [Fact]
        public async Task Document_v2_is_read_from_its_own_address_and_a_missing_one_throws()
        {
            // Only a path ending in /gone gets 404; every other path returns the text %PDF as the
            // document.
            using var server = new LocalHttpServer(r => r.Path.EndsWith("/gone") ? (404, null) : (200, "%PDF"));
            var service = new UdbDocumentsService(Manager(server));

            // DocURL here is an absolute address on the listener, and the recorded path shows it
            // is requested as given.
            var bytes = await service.DownloadDocumentV2(new DocumentV2 { DocURL = server.Url + "files/statement.pdf" }, CancellationToken.None);
            // A relative DocURL still reaches this listener, which answers 404. The call then
            // throws an HttpRequestException whose StatusCode carries that 404 instead of
            // returning bytes.
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.DownloadDocumentV2(new DocumentV2 { DocURL = "files/gone" }, CancellationToken.None));

            Assert.Equal("%PDF", Encoding.UTF8.GetString(bytes));
            Assert.Equal("/files/statement.pdf", server.Requests[0].Path);
            Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
        }

        [Fact]
        public async Task Transfer_v2_posts_the_request_as_a_json_object_and_reports_a_refusal_as_text()
        {
            // Every call gets 400 with a small JSON error body.
            using var server = new LocalHttpServer(r => (400, "{\"error\":\"limit\"}"));
            var service = new UdbTransferServiceV2(Manager(server));

            // IsFunding is set to true so that the posted body can be checked for it below.
            var result = await service.TransferV2(new SelfDirectTradingTransactionRequest { IsFunding = true, AccountFrom = new SelfDirectedTradingAccount { AccountTypeInternal = new AccountTypeForInternals() }, AccountTo = new BankAccount { AccountTypeInternal = new AccountTypeForInternals() } }, CancellationToken.None);

            var received = server.Requests.Single();
            Assert.Equal("/udb/transfers/selfDirectTrading", received.Path);
            Assert.True(JObject.Parse(received.Body)["IsFunding"]!.Value<bool>());
            // A 400 does not throw here: the result reports the failure, and its Message holds the
            // response body word for word.
            Assert.False(result.IsSuccessStatusCode);
            Assert.Equal("{\"error\":\"limit\"}", result.Message);
        }

        [Fact]
        public async Task Profile_reads_the_criteria_by_name_and_a_failed_lookup_throws()
        {
            // Only the hasSbbAccounts path fails, with 500; any other path returns a one-entry map
            // from code to income band.
            using var server = new LocalHttpServer(r => r.Path.EndsWith("hasSbbAccounts") ? (500, null) : (200, "{\"01\":\"Under 25,000\"}"));
            var service = new UdbProfileService(Manager(server));

            // The annual incomes come from the criteria named ems_income and are read into a
            // dictionary keyed by code, so "01" maps to "Under 25,000".
            var incomes = await service.GetAnnualIncomes(CancellationToken.None);
            // Unlike the 400 from the transfer test, this 500 surfaces as an HttpRequestException.
            await Assert.ThrowsAsync<HttpRequestException>(() => service.HasSbbAccounts(CancellationToken.None));

            Assert.Equal("Under 25,000", incomes["01"]);
            Assert.Equal("/api/profile/criteria/ems_income", server.Requests[0].Path);
            Assert.Equal("Bearer t1", server.Requests[0].Headers["Authorization"]);
        }

        [Fact]
        public async Task Password_change_posts_the_passwords_with_the_internal_referer()
        {
            using var server = new LocalHttpServer(r => (200, "true"));
            var service = new UdbProfileService(Manager(server));

            using var response = await service.ChangePassword(new PasswordChangeRequest { OldPassword = "a", NewPassword = "b" }, CancellationToken.None);

            var received = server.Requests.Single();
            Assert.Equal("/udb/profile/changePassword", received.Path);
            // The password change carries a Referer header of UdbInternal alongside the body
            // holding both passwords.
            Assert.Equal("UdbInternal", received.Headers["Referer"]);
            Assert.Equal("b", JObject.Parse(received.Body)["NewPassword"]!.ToString());
        }

        [Fact]
        public async Task Bill_pay_sends_the_session_headers_and_the_duplicate_check_flag()
        {
            // Paths ending in payees get a one-element array, and the schedule call gets an empty
            // object.
            using var server = new LocalHttpServer(r => (200, r.Path.EndsWith("payees") ? "[{\"PayeeId\":5}]" : "{}"));
            var service = new UdbPaymentService(Manager(server));

            var payees = await service.GetPayees(CancellationToken.None);
            // The trailing true becomes validateDuplicate=true in the query, while the payment
            // itself goes in the body.
            await service.SchedulePayment(new Payment { PayeeId = 5, Amount = 20m }, CancellationToken.None, true);

            Assert.Single(payees);
            Assert.Equal("Bearer t1", server.Requests[0].Headers["Authorization"]);
            Assert.Equal("/udb/payees/schedule-payment", server.Requests[1].Path);
            Assert.Equal("?validateDuplicate=true", server.Requests[1].Query);
            Assert.Equal(20m, JObject.Parse(server.Requests[1].Body)["Amount"]!.Value<decimal>());
        }

        [Fact]
        public async Task Protected_posts_carry_the_body_checksum_and_a_missing_routing_number_is_refused_unsent()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var service = new UdbPaymentService(Manager(server));

            // VerifyEBillLogin is sent. GetBankName with an empty routing number then throws
            // BadRequestException before any request goes out, which is why exactly one request is
            // recorded.
            await service.VerifyEBillLogin(new VerifyEBillLoginRequest { SessionId = "s1" }, CancellationToken.None);
            await Assert.ThrowsAsync<BadRequestException>(() => service.GetBankName("", CancellationToken.None));

            var received = server.Requests.Single();
            // The checksum is the Base64 text of the SHA-256 hash of the UTF-8 body bytes,
            // recomputed here from what arrived. Any change to the body after hashing would break
            // the match.
            var expected = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(received.Body)));
            Assert.Equal(expected, received.Headers["X-Body-Checksum"]);
            // Zip was never set on the request, yet it arrives as an empty string rather than
            // being left out or sent as null.
            Assert.Equal("", JObject.Parse(received.Body)["Zip"]!.ToString());
        }
    

        [Fact]
        public async Task Accounts_list_is_a_get_a_beneficiary_goes_as_a_posted_array_and_only_the_nickname_is_escaped()
        {
            // Closed accounts fail with 500, the secured accounts list gets an empty object, and
            // all other paths get the JSON string "ok".
            using var server = new LocalHttpServer(r => r.Path.EndsWith("GetClosedAccountsSecuredAsync") ? (500, null) : (200, r.Path.EndsWith("GetAccountsSecuredAsync") ? "{}" : "\"ok\""));
            var service = new UdbAccountService(Manager(server));

            // The true argument is sent as includeExternal=true on a GET.
            await service.GetBankAccounts(true, CancellationToken.None);
            // One beneficiary and account id 9 are passed: the id goes in the query, and the
            // beneficiary is wrapped in an array in the body.
            var added = await service.AddBeneficiary(new Jalvitor.Udb.Models.Accounts.Beneficiary(), 9, CancellationToken.None);
            await service.UpdateNickname("3", "Checking", "Bills & more", "1001", "x1001", CancellationToken.None);
            await Assert.ThrowsAsync<HttpRequestException>(() => service.ClosedAccounts(CancellationToken.None));

            Assert.Equal("GET", server.Requests[0].Method);
            Assert.Equal("/api/GetAccountsSecuredAsync", server.Requests[0].Path);
            Assert.Equal("?includeExternal=true", server.Requests[0].Query);
            Assert.Equal("POST", server.Requests[1].Method);
            Assert.Equal("?accountId=9", server.Requests[1].Query);
            Assert.Equal(JTokenType.Array, JToken.Parse(server.Requests[1].Body).Type);
            // The returned value is the raw response text with its quotes, not the decoded string.
            Assert.Equal("\"ok\"", added);
            // The nickname's spaces and ampersand are percent-encoded, so "Bills & more" becomes
            // Bills%20%26%20more and cannot split the query into extra parameters.
            Assert.Contains("nickName=Bills%20%26%20more", server.Requests[2].Query);
        }

        [Fact]
        public async Task Rewards_request_is_cancelled_with_the_callers_token()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var service = new UdbAccountService(Manager(server));
            // The source is cancelled before the call, so the token is already cancelled when the
            // service receives it.
            using var cancelled = new CancellationTokenSource();
            cancelled.Cancel();

            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => service.GetRewardsInfoByAccountNumber("1001", cancelled.Token));

            // No request was recorded, because the cancellation ends the call before anything
            // reaches the listener.
            Assert.Empty(server.Requests);
        }
    

        [Fact]
        public async Task Scheduled_transfer_delete_reads_a_not_found_body_and_reports_other_failures_by_reason()
        {
            // The handler reads status on each request: 404 answers with a JSON Message, and any
            // other status answers with no body.
            var status = 404;
            using var server = new LocalHttpServer(r => (status, status == 404 ? "{\"Message\":\"No such series\"}" : null));
            var service = new UdbLoansService(Manager(server));

            // The default DeletionType value appears in the path as SingleOccurrence, followed by
            // the series id.
            var missing = await service.DeleteACHScheduledTransfer("s-9", default(Jalvitor.Udb.Models.Enums.DeletionType), CancellationToken.None);
            status = 503;
            var failed = await service.DeleteACHScheduledTransfer("s-9", default(Jalvitor.Udb.Models.Enums.DeletionType), CancellationToken.None);

            Assert.Equal("DELETE", server.Requests[0].Method);
            Assert.Equal("/api/transfers/schedule/SingleOccurrence/s-9", server.Requests[0].Path);
            // A 404 does not throw; instead its body's Message is read into ErrorResponse.
            Assert.Equal("No such series", missing.ErrorResponse.Message);
            // With no body to read, the 503's reason phrase fills ErrorResponse.Message.
            Assert.Equal("Service Unavailable", failed.ErrorResponse.Message);
        }
    

        [Fact]
        public async Task Credit_scores_by_dates_post_the_range_and_an_error_envelope_throws_its_message()
        {
            // The queue hands out one envelope per request, in order: a success holding one score,
            // then an error envelope.
            var envelopes = new Queue<string>(new[]
            {
                "{\"Status\":\"OK\",\"Data\":[{}]}",
                "{\"Status\":\"ERROR\",\"Message\":\"Not enrolled\"}"
            });
            using var server = new LocalHttpServer(r => (200, envelopes.Dequeue()));
            var service = new UdbCreditScoresService(Manager(server));

            var scores = await service.GetCreditScoresByDateRangeAsync(CancellationToken.None, new DateTime(2024, 1, 1), new DateTime(2024, 6, 30));
            // Although the HTTP status is 200, the ERROR status inside the envelope makes the call
            // throw an HttpRequestException carrying the envelope's Message.
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.GetCurrentCreditScoreAsync(CancellationToken.None));

            Assert.Single(scores);
            Assert.Equal("/udb/creditscores/getcreditscorechangelist", server.Requests[0].Path);
            // The date range goes in the posted body, and EndDate matches the end of the range
            // passed in.
            Assert.Equal(new DateTime(2024, 6, 30), JObject.Parse(server.Requests[0].Body)["EndDate"]!.Value<DateTime>());
            Assert.Equal("/udb/creditscores/getscorechangedetail", server.Requests[1].Path);
            Assert.Equal("Not enrolled", error.Message);
        }
    }
}
