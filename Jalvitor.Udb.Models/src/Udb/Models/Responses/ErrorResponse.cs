namespace Jalvitor.Udb.Models.Responses
{
    /// <summary>
    /// The message of a refused or failed back-end call.
    /// </summary>
    public sealed class ErrorResponse
    {
        public string Message { get; set; }
    }
}
