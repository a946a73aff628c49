namespace Jalvitor.Udb.Models.UserDevices
{
    /// <summary>
    /// This class will hold the common UDID verification for the V1, V2
    /// endpoints
    /// </summary>
    public sealed class UserDeviceVerifyResponse
    {
        /// <summary>
        /// Left false when the payload omits it, as a bool defaults to false.
        /// </summary>
        public bool EnrolledDifferentUser { get; set; }

        public bool IsDeviceEnrolled { get; set; }
    }
}
