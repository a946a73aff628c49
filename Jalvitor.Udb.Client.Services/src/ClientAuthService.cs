namespace Jalvitor.Udb.Client.Services
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;

    /// <summary>
    /// The session token of a manager's client: a token set here is sent as the bearer token of
    /// every later request on that client, in place of the one before. A manager with no client
    /// yet (one whose environment sends nothing) has nothing to send it on.
    /// </summary>
    public sealed class ClientAuthService
    {
        private readonly Func<HttpClient> _client;

        public ClientAuthService(Func<HttpClient> client)
        {
            _client = client;
        }

        public string AuthenticationToken
        {
            get => _client()?.DefaultRequestHeaders.Authorization?.Parameter;
            set
            {
                var client = _client();
                if (client != null)
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", value);
            }
        }
    }
}
