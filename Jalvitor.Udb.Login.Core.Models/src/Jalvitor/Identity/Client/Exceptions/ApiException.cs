using System;

namespace Jalvitor.Identity.Client.Exceptions
{
    /// <summary>
    /// A refused identity call: the HTTP status to answer with, the message and the error code.
    /// </summary>
    public sealed class ApiException : Exception
    {
        public int StatusCode { get; set; }

        public string ErrorMessage { get; set; }

        public string ErrorCode { get; set; }

        public override string Message => ErrorMessage ?? base.Message;
    }
}
