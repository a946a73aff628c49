/*
 * Tests UdbTransferService in two setups. In the first it is built directly over an
 * HttpClientWrapper, with a HostInfo holding the listener's address. In the second, AppContainer
 * resolves IUdbTransferService once a UdbManagerService is registered in it. The tests check the
 * path and body of bank transfers, that a failed status becomes an HttpRequestException, and that
 * a wire transfer goes out as one multipart form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Integration.Core;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Clients
{
    /// <summary>
    /// The transfer service (014), which sends through its HTTP client wrapper to addresses on its
    /// host, against a listener on 127.0.0.1 given as that host.
    /// </summary>
    public sealed class UdbTransferServiceTests
    {
        /// <summary>
        /// Builds the service with a new HttpClient inside the wrapper, null as the second
        /// argument, the listener's Url as the host and an empty UserInfo; the recorded paths show
        /// transfers are sent to that host.
        /// </summary>
        private static UdbTransferService Service(LocalHttpServer server)
        {
            return new UdbTransferService(new HttpClientWrapper(new HttpClient()), null, new HostInfo(new Uri(server.Url)), new UserInfo());
        }

        [Fact]
        public async Task Transfer_posts_to_the_host_and_a_failed_status_throws_with_it()
        {
            var status = 200;
            using var server = new LocalHttpServer(r => (status, "\"C-1\""));
            var service = Service(server);

            // The confirmation is the raw response text with its quotes.
            var confirmation = await service.AddTransferAsync(new TransferTransactionRequest { AccountIdFrom = 1, AccountNumberFrom = "1001", Amount = 25m });
            status = 409;
            // The status switches to 409 before this call, and the exception's StatusCode reports
            // Conflict.
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => service.AddTransferAsync(new TransferTransactionRequest()));

            Assert.Equal("\"C-1\"", confirmation);
            Assert.Equal("/udb/transfer/bank", server.Requests[0].Path);
            Assert.Equal(25m, JObject.Parse(server.Requests[0].Body)["Amount"]!.Value<decimal>());
            Assert.Equal(HttpStatusCode.Conflict, error.StatusCode);
        }

        [Fact]
        public async Task The_app_container_transfer_service_sends_on_the_udb_manager_client_to_its_address()
        {
            using var server = new LocalHttpServer(r => (200, "{\"ConfirmationNumber\":\"T-7\"}"));
            var settings = new UdbClientSettings();
            settings.EnvironmentUrls[UdbClientEnvironment.Local] = server.Url;
            var manager = new UdbManagerService(settings);
            manager.SetEnvironment(UdbClientEnvironment.Local);
            manager.SetHeaders(new Dictionary<string, string> { ["Authorization"] = "Bearer t1" });
            // With the manager registered as a singleton, the resolved transfer service sends
            // through it, to the listener's Local address and with its Authorization header.
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => manager);

            var response = await container.Resolve<IUdbTransferService>().CreateACHScheduledTransfer(new TransferTransactionRequest { Amount = 10m }, CancellationToken.None);

            Assert.Contains("T-7", response);
            var received = server.Requests.Single();
            Assert.Equal("/udb/transfer/bank/schedule", received.Path);
            Assert.Equal("Bearer t1", received.Headers["Authorization"]);
        }

        [Fact]
        public async Task Wire_transfer_goes_as_one_form_with_the_transfer_its_fees_and_the_files()
        {
            using var server = new LocalHttpServer(r => (200, "{}"));
            // Setting ContentType on FormFile writes into its Headers, so Headers must exist
            // first. The file holds three bytes under the form name files.
            var file = new FormFile(new MemoryStream(new byte[] { 1, 2, 3 }), 0, 3, "files", "id.png") { Headers = new HeaderDictionary(), ContentType = "image/png" };

            await Service(server).PostWireTransfer(new WireTransfer { RecipientName = "Ann", Amount = 90m }, new List<IFormFile> { file }, CancellationToken.None);

            var received = server.Requests.Single();
            // The transfer as JSON, the fees and the file each go as a separate named part of one
            // multipart form body.
            Assert.StartsWith("multipart/form-data", received.Headers["Content-Type"]);
            Assert.Contains("name=transfer", received.Body);
            Assert.Contains("\"RecipientName\":\"Ann\"", received.Body);
            Assert.Contains("name=fees", received.Body);
            Assert.Contains("filename=id.png", received.Body);
        }
    }
}
