using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Typed HTTP client of the validation service; the client comes configured with the service's base
    /// address and headers.
    /// </summary>
    public sealed class ValidationService : IValidationService
    {
        private readonly HttpClient _client;

        public ValidationService(HttpClient client)
        {
            _client = client;
        }
    }
}
