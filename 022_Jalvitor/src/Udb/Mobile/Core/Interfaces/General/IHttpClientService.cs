using System;
using System.Net.Http;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Holds an HTTP client set from outside; disposing the service disposes the client.
    /// </summary>
    public interface IHttpClientService : IDisposable
    {
        HttpClient Client { get; set; }

        void Init();
    }
}
