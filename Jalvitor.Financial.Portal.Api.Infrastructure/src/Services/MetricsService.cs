using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Typed HTTP client of the metrics service; the client comes configured with the service's base
    /// address and headers.
    /// </summary>
    public sealed class MetricsService : IMetricsService
    {
        private readonly HttpClient _client;

        public MetricsService(HttpClient client)
        {
            _client = client;
        }
    }
}
