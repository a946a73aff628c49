using System;
using System.Net.Http;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// A helper's log: failures go to the error service (an HTTP failure as an API error with its
    /// status), steps and expected interruptions such as a cancelled call to the debug log.
    /// </summary>
    public sealed class LoggerService
    {
        private readonly IErrorService _errorService;

        public LoggerService(IErrorService errorService)
        {
            _errorService = errorService;
        }

        public void RecordException(Exception exception)
            => _errorService?.TrackError(exception, false, exception?.Message);

        public void RecordHttpRequestException(HttpRequestException exception)
            => _errorService?.TrackError(exception, true, $"HTTP {exception?.StatusCode}: {exception?.Message}");

        public void RecordInformation(Exception exception)
            => System.Diagnostics.Debug.WriteLine($"{exception?.GetType().Name}: {exception?.Message}");

        public void RecordMessage(string message)
            => System.Diagnostics.Debug.WriteLine(message);
    }
}
