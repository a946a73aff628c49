using System;
using System.Net;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// A call to the bank's back end that was answered with a failure status; Content is the body of the answer.
    /// </summary>
    public class UdbApiException : Exception
    {
        public UdbApiException(HttpStatusCode statusCode, string content)
            : base(content)
        {
            StatusCode = statusCode;
            Content = content;
        }

        public HttpStatusCode StatusCode { get; }

        public string Content { get; }
    }
}
