namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// Ends a user's session at the identity server (ForcedLogOut when the portal ends it).
    /// </summary>
    public class LogOutRequest
    {
        public string AppSessionId { get; set; }
        public string DeviceSessionId { get; set; }
        public string Brand { get; set; }
        public int UserId { get; set; }
        public bool ForcedLogOut { get; set; }
    }
}
