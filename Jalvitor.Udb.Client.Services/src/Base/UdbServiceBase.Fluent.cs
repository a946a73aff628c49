using System;
using Jalvitor.Http.Client;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The request builders the profile calls use: each sends through the manager's client (the
    /// environment's configured address) with the manager's and the forwarded headers. Default,
    /// Challenge and Language keep their own headers apart.
    /// </summary>
    public partial class UdbServiceBase
    {
        private Lazy<FluentHttpClient> _httpClientDefault;
        private Lazy<FluentHttpClient> _httpClientChallenge;
        private Lazy<FluentHttpClient> _httpClientLanguage;

        protected Lazy<FluentHttpClient> HttpClientDefault => _httpClientDefault ??= NewFluentClient();

        protected Lazy<FluentHttpClient> HttpClientChallenge => _httpClientChallenge ??= NewFluentClient();

        protected Lazy<FluentHttpClient> HttpClientLanguage => _httpClientLanguage ??= NewFluentClient();

        private Lazy<FluentHttpClient> NewFluentClient() => new Lazy<FluentHttpClient>(() => new FluentHttpClient(Client, AddHeaders));
    }
}
