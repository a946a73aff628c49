using System;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// A request the app refuses before it is sent, as it breaks a limit the bank sets; the message
    /// tells the limit.
    /// </summary>
    public sealed class ValidationApiException : Exception
    {
        public ValidationApiException(string message)
            : base(message)
        {
        }
    }
}
