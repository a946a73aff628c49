using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Holds an HTTP client set from outside; disposing the service disposes the client.
    /// </summary>
    public interface IHttpClientService : IDisposable
    {
        HttpClient Client { get; set; }

        void Init();

        /// <summary>
        /// Downloads the address's content: its status and, when it answers, its body as a stream.
        /// The loading message is the caller's text for the wait; the application name goes with
        /// the request as its X-App-Name header; a silent download hands back a failure's status
        /// instead of throwing.
        /// </summary>
        Task<HttpStreamResponse> Get(string url, string loadingMessage, string applicationName, bool silent);
    }
}
