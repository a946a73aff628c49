using System.Net.Http;

namespace Jalvitor.Udb.Client.Exceptions
{
    /// <summary>
    /// A refused request that keeps the body the server answered with (its message as JSON).
    /// </summary>
    public class HttpRequestExceptionEx : HttpRequestException
    {
        public HttpRequestExceptionEx(string message, string responseContent)
            : base(message)
        {
            ResponseContent = responseContent;
        }

        public string ResponseContent { get; }
    }
}
