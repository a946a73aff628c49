namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The outcome of a call that failed on the way to or at the server.
    /// </summary>
    public sealed class ServerErrorResult
    {
        public bool IsServerError { get; set; }
    }
}
