namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The answer to a registration or to added credentials: the user and its tokens, the
    /// registration's result and whether the registration is complete.
    /// </summary>
    public class UdbRegistrationResponse
    {
        public int UserId { get; set; }
        public string UserToken { get; set; }
        public string DeviceToken { get; set; }
        public UdbRegistrationResult UdbRegistrationResult { get; set; }
        public bool IsCompleted { get; set; }
    }
}
