using System;

namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>A call to the back end that was answered with a failure, as a screen's load catches it.</summary>
    public sealed class ApiCallException : Exception
    {
        public ApiCallException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
