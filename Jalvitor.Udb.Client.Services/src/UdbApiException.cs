using System;
using System.Net;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// A call to the bank's back end that was answered with a failure status; Content is the body of the answer.
    /// An error the back end reported inside an answer carries its Status instead, and whether it is
    /// specific to the area of the app that made the call.
    /// </summary>
    public class UdbApiException : Exception
    {
        public UdbApiException(HttpStatusCode statusCode, string content)
            : base(content)
        {
            StatusCode = statusCode;
            Content = content;
        }

        public UdbApiException(string message, string status, bool isAreaSpecific)
            : base(message)
        {
            Status = status;
            IsAreaSpecific = isAreaSpecific;
        }

        public HttpStatusCode StatusCode { get; }

        public string Content { get; }

        public string Status { get; }

        public bool IsAreaSpecific { get; }
    }
}
