using System;

namespace Jalvitor.Financial.Portal.Api.Infrastructure
{
    /// <summary>
    /// A refused identity operation: the HTTP status to answer with, the message for the caller,
    /// an id to find the case by, and the detail for the log.
    /// </summary>
    public sealed class ServiceException : Exception
    {
        public ServiceException(int statusCode, string message, string errorId, string detail) : base(message)
        {
            StatusCode = statusCode;
            ErrorId = errorId;
            Detail = detail;
        }

        public int StatusCode { get; }
        public string ErrorId { get; }
        public string Detail { get; }
    }
}
