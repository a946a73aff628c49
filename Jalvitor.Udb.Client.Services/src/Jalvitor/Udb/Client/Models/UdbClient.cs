using System.Net.Http;
using System.Net.Http.Headers;

namespace Jalvitor.Udb.Client.Models
{
    /// <summary>
    /// A short-lived HTTP client for calls made to absolute addresses under
    /// <see cref="UdbEnvironment"/>; it asks for JSON.
    /// </summary>
    public sealed class UdbClient : HttpClient
    {
        public UdbClient()
        {
            DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            DefaultRequestHeaders.Authorization = UdbEnvironment.SessionClient?.DefaultRequestHeaders.Authorization;
        }
    }
}
