using Microsoft.Extensions.Logging;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// Holds a logger that Init must set before use, and it is null until then.
    /// </summary>
    public static class HttpRequestExtensions
    {
        private static ILogger _logger;

        public static void Init(ILogger logger)
        {
            _logger = logger;
        }
    }
}
