namespace Jalvitor.Integration.Guardian.Model.Dto
{
    /// <summary>
    /// The client's Guardian session, sent beside the login request.
    /// </summary>
    public sealed class SessionData
    {
        public string SessionId { get; set; }
    }
}
