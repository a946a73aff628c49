using System;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Microsoft.Extensions.Logging;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Implements ILogger&lt;LoggingService&gt;, so it can be supplied wherever the portal library
    /// asks for that logger type.
    /// </summary>
    public sealed class LoggerHelper : ILogger<LoggingService>
    {
        public void Log<TState>(
            LogLevel logLevel,
            EventId eventId,
            TState state,
            Exception exception,
            Func<TState, Exception, string> formatter) { }

        /// <summary>
        /// Log writes nothing, so no level is enabled and a scope holds nothing.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel) => false;

        public IDisposable BeginScope<TState>(TState state) => null;
    }
}
