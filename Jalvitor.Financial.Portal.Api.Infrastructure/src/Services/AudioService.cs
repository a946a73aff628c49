using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Typed HTTP client of the audio service; the client comes configured with the service's base
    /// address and headers.
    /// </summary>
    public sealed class AudioService : IAudioService
    {
        private readonly HttpClient _client;

        public AudioService(HttpClient client)
        {
            _client = client;
        }
    }
}
