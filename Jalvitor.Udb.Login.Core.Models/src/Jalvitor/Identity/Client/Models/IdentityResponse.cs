namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The identity server's reply envelope: the payload in Data, IsSuccess false with a Message
    /// when the server refused the call.
    /// </summary>
    public class IdentityResponse<T>
    {
        public T Data { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}
