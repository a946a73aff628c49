namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    /// <summary>
    /// The identity server's session ids of the current request (application and device).
    /// </summary>
    public sealed class UserSessions
    {
        public string AppSessionId { get; set; }

        public string DeviceSessionId { get; set; }
    }
}
