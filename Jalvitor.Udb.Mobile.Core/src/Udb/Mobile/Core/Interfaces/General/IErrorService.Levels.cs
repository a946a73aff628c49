/*
 * Default LogError overloads turn a level, an exception response or a message into one TrackError
 * call, always flagged as a non-API error.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Models.Response;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>Failures logged with their level and where they happened (the home address step).</summary>
    public partial interface IErrorService
    {
        /// <summary>
        /// With a null response and level Error, the text is "Error:" once the blank parts are
        /// trimmed.
        /// </summary>
        void LogError(LogLevel level, string message, ExceptionResponse response)
            => TrackError(new Exception(message), false, $"{level}: {response?.Data} {response?.Message}".Trim());

        /// <summary>
        /// Keeps the response's own exception when it has one, else builds one from its message.
        /// </summary>
        void LogError(ExceptionResponse response)
            => TrackError(response?.Exception ?? new Exception(response?.Message), false, $"{response?.Data} {response?.Message}".Trim());

        void LogError(string message, string source) => TrackError(new Exception(message), false, source);
    }
}
