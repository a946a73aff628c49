namespace Jalvitor.Identity.Client.Models.Biometrics
{
    /// <summary>
    /// A device to enrol for biometric sign-in.
    /// </summary>
    public class BiometricDeviceDetailsRequest
    {
        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string PublicKey { get; set; }
    }
}
