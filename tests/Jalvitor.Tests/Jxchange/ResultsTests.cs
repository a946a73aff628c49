/*
 * Pins down the shared result and response helpers. HttpServiceResult must take success from its
 * status code. HttpServiceResponse.GetResult must unwrap JSend envelopes and also read plain JSON,
 * XML and blank text. The HttpClient extension methods must turn replies into results or typed
 * values. The client tests answer from an in-memory message handler, so nothing goes over the
 * network.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Integration.Core.DTOs;
using Jalvitor.Integration.Core.Extensions;
using Jalvitor.Integration.Core.Web;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    public class HttpServiceResultTests
    {
        [Theory]
        [InlineData(HttpStatusCode.OK, true)]
        [InlineData(HttpStatusCode.NoContent, true)]
        [InlineData(HttpStatusCode.NotFound, true)]
        [InlineData(HttpStatusCode.Created, false)]
        [InlineData(HttpStatusCode.BadRequest, false)]
        [InlineData(HttpStatusCode.InternalServerError, false)]
        public void Success_follows_the_status_not_the_flag(HttpStatusCode status, bool success)
        {
            // The flag is set to the opposite of the expected outcome, so the asserts pass only if
            // WasSuccessful is computed from StatusCode. For example, NotFound with the flag false
            // must still read as successful, and Created with the flag true must read as failed.
            var result = new HttpServiceResult { StatusCode = status, WasSuccessful = !success };

            Assert.Equal(success, result.WasSuccessful);
            Assert.Equal(!success, result.HasFailed);
        }
    }

    public class HttpServiceResponseTests
    {
        public sealed class Item
        {
            public string Name { get; set; }
        }

        [Fact]
        public void JSend_success_gives_its_data()
        {
            // A JSend envelope with status "success" yields its data member deserialized as T,
            // here a two-item list.
            var items = HttpServiceResponse.GetResult<List<Item>>("{\"status\":\"success\",\"data\":[{\"Name\":\"a\"},{\"Name\":\"b\"}]}");

            Assert.Equal(new[] { "a", "b" }, items.ConvertAll(i => i.Name));
        }

        [Theory]
        [InlineData("fail")]
        [InlineData("error")]
        public void JSend_fail_or_error_throws_its_message(string status)
        {
            // Both "fail" and "error" must surface the envelope's message as the
            // ApplicationException text, not as a returned value.
            var ex = Assert.Throws<ApplicationException>(() => HttpServiceResponse.GetResult<Item>("{\"status\":\"" + status + "\",\"message\":\"no such package\"}"));

            Assert.Equal("no such package", ex.Message);
        }

        [Fact]
        public void Plain_json_xml_and_empty_bodies()
        {
            Assert.Equal("x", HttpServiceResponse.GetResult<Item>("{\"Name\":\"x\"}").Name);
            // A whitespace-only body gives null instead of a parse error.
            Assert.Null(HttpServiceResponse.GetResult<Item>("  "));

            // A body starting with '<' is read as XML, with the time and delay attributes landing
            // in fields of the same names.
            var stamp = HttpServiceResponse.GetResult<Jalvitor.TimeServices.TimeService.Timestamp>("<Timestamp time=\"1000\" delay=\"40\" />");
            Assert.Equal(1000L, stamp.time);
            Assert.Equal(40L, stamp.delay);
        }
    }

    public class HttpClientExtensionsTests
    {
        /// <summary>
        /// Answers every request with a fixed status and body; a null body leaves Content unset,
        /// which models a reply with no body at all.
        /// </summary>
        private sealed class Reply : HttpMessageHandler
        {
            private readonly HttpStatusCode _status;
            private readonly string _body;

            public Reply(HttpStatusCode status, string body)
            {
                this._status = status;
                this._body = body;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
            {
                var response = new HttpResponseMessage(this._status);
                if (this._body != null)
                {
                    response.Content = new StringContent(this._body, System.Text.Encoding.UTF8, "application/json");
                }

                return Task.FromResult(response);
            }
        }

        public sealed class Item
        {
            public int Id { get; set; }
        }

        private static HttpClient Client(HttpStatusCode status, string body)
        {
            // BaseAddress lets the tests pass relative paths such as "items/7"; the host is never
            // contacted because Reply answers in memory.
            return new HttpClient(new Reply(status, body)) { BaseAddress = new Uri("http://127.0.0.1/") };
        }

        [Fact]
        public async Task TryGetAsync_wraps_the_typed_body()
        {
            var result = await Client(HttpStatusCode.OK, "{\"Id\":7}").TryGetAsync<Item>("items/7");

            Assert.True(result.WasSuccessful);
            Assert.Equal(7, result.Data.Id);
        }

        [Fact]
        public async Task TryGetAsync_reports_a_failed_status_with_its_body()
        {
            // The body "bad id" is not JSON, yet it must come back as the Message while Data stays
            // null.
            var result = await Client(HttpStatusCode.BadRequest, "bad id").TryGetAsync<Item>("items/x");

            Assert.True(result.HasFailed);
            Assert.Equal("bad id", result.Message);
            Assert.Null(result.Data);
        }

        [Fact]
        public async Task Typed_reads_give_the_default_for_no_content_and_not_found()
        {
            // The typed GetAsync returns null for a 404 instead of throwing. A 204 with no content
            // counts as success with null Data.
            Assert.Null(await Client(HttpStatusCode.NotFound, "gone").GetAsync<Item>("items/1"));
            var posted = await Client(HttpStatusCode.NoContent, null).TryPostAsJsonAsync<Item, Item>("items", new Item { Id = 1 });
            Assert.True(posted.WasSuccessful);
            Assert.Null(posted.Data);
        }

        [Fact]
        public async Task Raw_calls_keep_the_body_on_success_and_the_status_name_on_failure()
        {
            // The untyped calls treat NotFound as success and keep its body in Message. On
            // failure, Message holds the status name instead of the body, so a 500 with "stack
            // trace" gives "InternalServerError".
            var found = await Jalvitor.Integration.Core.Extensions.HttpClientExtensions.GetAsync(Client(HttpStatusCode.NotFound, "missing"), "items/1");
            Assert.True(found.WasSuccessful);
            Assert.Equal("missing", found.Message);

            var failed = await Jalvitor.Integration.Core.Extensions.HttpClientExtensions.PutAsJsonAsync(Client(HttpStatusCode.InternalServerError, "stack trace"), "items/1", new Item());
            Assert.False(failed.WasSuccessful);
            Assert.Equal("InternalServerError", failed.Message);
        }
    }
}
