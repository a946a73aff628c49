namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The identity of a registered UDB user and the tokens its profile calls take.
    /// </summary>
    public class UdbRegistrationResult
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string UserToken { get; set; }
        public string DeviceToken { get; set; }
    }
}
