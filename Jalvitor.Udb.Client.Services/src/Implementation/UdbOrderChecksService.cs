/*
 * Fetches check-ordering data from the udb/ order-checks paths. DownloadFile and the string lookup
 * at the end hit the same per-account path, one through DownloadAsync and one read as a string by
 * GetAsync. OrderChecks sends a bare GET for the account-less path through the overridden
 * SendRequest.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Integration.Core.Http;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbOrderChecksService : UdbServiceBase, IUdbOrderChecksService
    {
        public bool IsOrderChecksFlow { get; set; }

        public UdbOrderChecksService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// OLB base path.
        /// </summary>
        private const string BaseAuth = "udb/";

        /// <summary>
        ///     Download file (PDF).
        /// </summary>
        /// <param name="accountId">Account Id</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Temp file path.</returns>
        public async Task<string> DownloadFile(int accountId, CancellationToken cancellationToken = default)
        {
            var url = CreateUrlWitQueryParameters($"{BaseAuth}order-checks/{accountId}");
            return await DownloadAsync(url, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        protected override async Task<HttpResponseMessage> SendRequest(HttpRequestMessage request, CancellationToken cancellationToken, bool redirected = false)
        {
            // Sends the request through the client from GetOrCreateHttpClient and returns the
            // response unchanged, whatever its status; the caller owns it and must dispose it.
            var client = GetOrCreateHttpClient(cancellationToken);

            return await client.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    

        public Task<HttpResponseMessage> OrderChecks(bool redirected, CancellationToken cancellationToken)
        {
            // The request carries no account id, and the response goes back undisposed for the
            // caller to read.
            var request = new HttpRequestMessage(HttpMethod.Get, CreateUrlWitQueryParameters($"{BaseAuth}order-checks"));
            return SendRequest(request, cancellationToken, redirected);
        }

        /// <summary>
        /// The address of the check-ordering page for the account, as the back end answers it.
        /// </summary>
        public Task<string> GetHarlandClarkeUrl(int accountId, CancellationToken cancellationToken)
        {
            // Unlike DownloadFile, this passes the path to GetAsync as is, without
            // CreateUrlWitQueryParameters.
            return GetAsync<string>($"{BaseAuth}order-checks/{accountId}", cancellationToken);
        }
    }
}
