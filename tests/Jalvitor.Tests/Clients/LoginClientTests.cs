/*
 * Runs the login clients against a local HTTP listener whose handler maps each incoming request to
 * a status code and a body. Each test builds a manager pointed at the listener through Manager and
 * calls one client method. It then checks the requests the listener recorded (method, path, query,
 * body, headers) along with what the client returned or threw. Two clients can share one manager,
 * which is how the last test shows that a token read from one answer is sent on a later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Enums;
using Jalvitor.Elrilia.Login.Client.Services;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Login.Client.Services;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Request;
using Jalvitor.Udb.Login.Core.Models.Otp.Request;
using Jalvitor.Udb.Login.Core.Models.SecurityQuestions.Request;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The login clients (016) against a listener on 127.0.0.1 that the manager's Local environment
    /// is pointed at.
    /// </summary>
    public sealed class LoginClientTests
    {
        /// <summary>
        /// Stores the listener address as the Local URL, selects Local and sets the given headers,
        /// or an empty dictionary when none are passed, so clients built on the returned manager
        /// send their requests to the listener.
        /// </summary>
        private static LoginManagerService Manager(LocalHttpServer server, IDictionary<string, string> headers = null)
        {
            var manager = new LoginManagerService();
            manager.EnvironmentUrls[LoginClientEnvironment.Local] = server.Url;
            manager.SetEnvironment(LoginClientEnvironment.Local);
            manager.SetHeaders(headers ?? new Dictionary<string, string>());
            return manager;
        }

        [Fact]
        public async Task Otp_client_posts_the_request_as_json_and_reads_the_answer()
        {
            // The handler ignores the request and always answers 200 with this JSON, so the
            // assertions can check both the parsed response and the x-session-id header passed in
            // through Manager.
            using var server = new LocalHttpServer(r => (200, "{\"otp\":\"123456\",\"success\":true,\"transactionId\":\"t-1\"}"));
            var client = new OtpClient(Manager(server, new Dictionary<string, string> { ["x-session-id"] = "s-9" }));

            var response = await client.GetOtpAsync(new GetOtpRequest { UserName = "jdoe" }, CancellationToken.None);

            Assert.True(response.Success);
            Assert.Equal("123456", response.Otp);
            // Single also fails the test unless exactly one request reached the listener.
            var received = server.Requests.Single();
            Assert.Equal("POST", received.Method);
            Assert.Equal("/api/otp/", received.Path);
            // JObject lookups are case-sensitive, so this also pins the serialized property name
            // to UserName.
            Assert.Equal("jdoe", JObject.Parse(received.Body)["UserName"]!.ToString());
            Assert.Equal("s-9", received.Headers["x-session-id"]);
        }

        [Fact]
        public async Task Sign_in_passcode_request_carries_the_user_and_the_challenge()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var challenge = Guid.NewGuid();

            await new OtpClient(Manager(server)).GetOtpLogin(new GetLoginOtpRequest { UserName = "jdoe", ChallengeToken = challenge }, CancellationToken.None);

            var body = JObject.Parse(server.Requests.Single().Body);
            // One tuple comparison checks both fields; the Guid cast parses the JSON value back,
            // so only the value matters and not its text form.
            Assert.Equal(("jdoe", challenge), ((string)body["UserName"], (Guid)body["ChallengeToken"]));
        }

        [Fact]
        public async Task Organization_lookup_sends_the_name_and_settings_flag_in_the_path()
        {
            using var server = new LocalHttpServer(r => (200, "{\"id\":7,\"name\":\"acme\"}"));
            var client = new OrganizationClient(Manager(server));

            // The flag true reaches the query as True, the way bool formats as text, hence the
            // capitalised expected value below.
            var organization = await client.GetOrganization("acme", true, CancellationToken.None);

            Assert.Equal(7, organization.Id);
            Assert.Equal("GET", server.Requests.Single().Method);
            Assert.Equal("/api/organizations/acme", server.Requests.Single().Path);
            Assert.Equal("?settings=True", server.Requests.Single().Query);
        }

        [Fact]
        public async Task A_failed_status_throws_with_the_status_and_body()
        {
            // One 404 handler serves clients of both families, so the test compares how each
            // reports a failed status; only the first is also checked for the body text in its
            // message.
            using var server = new LocalHttpServer(r => (404, "{\"message\":\"no such organization\"}"));
            var udb = new OrganizationClient(Manager(server));
            var elrilia = new SecurityQuestionsClient(Manager(server));

            var udbError = await Assert.ThrowsAsync<HttpRequestException>(() => udb.GetOrganization(3, false, CancellationToken.None));
            var elriliaError = await Assert.ThrowsAsync<HttpRequestException>(() => elrilia.GetSecurityQuestions("jdoe", CancellationToken.None));

            Assert.Equal(HttpStatusCode.NotFound, udbError.StatusCode);
            Assert.Contains("no such organization", udbError.Message);
            Assert.Equal(HttpStatusCode.NotFound, elriliaError.StatusCode);
        }

        [Fact]
        public async Task Security_question_lookup_sends_the_security_token_header()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            var client = new SecurityQuestionsClient(Manager(server));
            var token = Guid.NewGuid();
            var session = Guid.NewGuid();

            await client.GetSecurityQuestion(token, session, CancellationToken.None);

            var received = server.Requests.Single();
            Assert.Equal($"/api/password/validate/user-security-question-sessions/{session}/security-question", received.Path);
            Assert.Equal(token.ToString(), received.Headers["x-security-token"]);
        }

        [Fact]
        public async Task Anonymous_calls_leave_the_token_out_and_repeat_after_a_server_error()
        {
            var calls = 0;
            // Interlocked.Increment makes only the first request get 503 with no body and every
            // later one get 200, so a client that repeats the call succeeds on its second attempt.
            using var server = new LocalHttpServer(r => Interlocked.Increment(ref calls) == 1 ? (503, null) : (200, "{\"token\":\"" + Guid.Empty + "\"}"));
            // The manager carries an Authorization header here, so the assertion that no request
            // has one shows the anonymous call leaves it out.
            var manager = Manager(server, new Dictionary<string, string> { ["Authorization"] = "Bearer old" });
            var client = new ForgotPasswordClient(manager);

            await client.ForgotPassword("jdoe", CancellationToken.None);

            // Two requests means the failed one plus exactly one repeat, and Requests[1] is that
            // repeat.
            Assert.Equal(2, server.Requests.Count);
            Assert.All(server.Requests, r => Assert.Null(r.Headers["Authorization"]));
            Assert.Equal("/api/forgotpassword/jdoe", server.Requests[1].Path);
        }

        [Fact]
        public async Task A_plain_call_is_not_repeated_after_a_server_error()
        {
            // Every request gets 500, and the test expects the response to be returned rather than
            // thrown, after a single PUT.
            using var server = new LocalHttpServer(r => (500, null));
            var client = new SecurityQuestionsClient(Manager(server));

            var response = await client.UpdateSecurityQuestions(new UpdateSecurityQuestionsRequest(), CancellationToken.None);

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Single(server.Requests);
            Assert.Equal("PUT", server.Requests[0].Method);
        }

        [Fact]
        public async Task Reset_password_reads_the_authentication_answer_and_sends_its_token_afterwards()
        {
            // Both calls get this reply; the second request, made by a different client on the
            // same manager, must carry its token as a bearer header, so the token read by
            // ResetPassword reaches later calls through the shared manager.
            using var server = new LocalHttpServer(r => (200, "{\"token\":\"new-token\",\"dashboardUrl\":\"https://dash\"}"));
            var manager = Manager(server);
            var client = new ForgotPasswordClient(manager);

            var response = await client.ResetPassword(new ResetPasswordRequest(), CancellationToken.None);
            await new SecurityQuestionsClient(manager).GetSecurityQuestions("jdoe", CancellationToken.None);

            Assert.NotNull(response);
            Assert.Equal("/api/forgotpassword/resetpassword", server.Requests[0].Path);
            Assert.Equal("Bearer new-token", server.Requests[1].Headers["Authorization"]);
        }
    }
}
