using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Internal;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The base address and the reads of the legacy enrollment services: requests go to addresses
    /// relative to the legacy manager's configured client address; a read records its outcome on
    /// the current enroll event as the posts do.
    /// </summary>
    public partial class EnrollLegacyServiceBase
    {
        private Uri BaseAddress => _enrollLegacyManagerService?.Client?.BaseAddress;

        /// <summary>
        /// A client for one request: the legacy manager's address and the current call's headers.
        /// </summary>
        private HttpClient NewClient()
        {
            var client = new HttpClient { BaseAddress = BaseAddress };
            var current = SecurityContext.Current;
            client.DefaultRequestHeaders.Add(Constants.HttpHeader_RequestId, current.RequestHeaders.RequestId);
            client.DefaultRequestHeaders.Add(Constants.HttpHeader_SessionId, current.RequestHeaders.SessionId);
            client.DefaultRequestHeaders.Add(Constants.HttpHeader_AccessToken, current.RequestHeaders.AccessToken);
            client.DefaultRequestHeaders.Add(Constants.HttpHeader_UserAgent, current.RequestHeaders.UserAgent);
            return client;
        }

        internal Task<T> Post<T>(string requestUri, object data, CancellationToken cancellationToken) where T : class
        {
            return PostAsync<T, object>(requestUri, data, cancellationToken);
        }

        internal async Task<T> Get<T>(string requestUri, CancellationToken cancellationToken) where T : class
        {
            if (_enrollLegacyManagerService != null && _enrollLegacyManagerService.Event == null)
            {
                await _enrollLegacyManagerService.CreateEnrollEvent();
            }

            HttpResponseMessage response;
            using (var client = NewClient())
            {
                cancellationToken.ThrowIfCancellationRequested();
                response = await client.GetAsync(requestUri, cancellationToken).ConfigureAwait(false);
            }

            await EnsureSuccessAsync(response);
            var result = await ProcessResponse<T>(response);
            return result;
        }
    }

    /// <summary>
    /// The header names the legacy enrollment requests carry.
    /// </summary>
    internal static class Constants
    {
        public const string HttpHeader_RequestId = "RequestId";
        public const string HttpHeader_SessionId = "SessionId";
        public const string HttpHeader_AccessToken = "AccessToken";
        public const string HttpHeader_UserAgent = "User-Agent";
    }
}
