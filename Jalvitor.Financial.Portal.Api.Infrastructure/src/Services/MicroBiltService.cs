using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Typed HTTP client of the MicroBilt service; the client comes configured with the service's base
    /// address and headers.
    /// </summary>
    public sealed class MicroBiltService : IMicroBiltService
    {
        private readonly HttpClient _client;

        public MicroBiltService(HttpClient client)
        {
            _client = client;
        }
    }
}
