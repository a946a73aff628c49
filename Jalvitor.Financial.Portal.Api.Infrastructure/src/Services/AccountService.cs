using System.Net.Http;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Typed HTTP client of the account service; the client comes configured with the service's base
    /// address and headers.
    /// </summary>
    public sealed class AccountService : IAccountService
    {
        private readonly HttpClient _client;

        public AccountService(HttpClient client)
        {
            _client = client;
        }
    }
}
