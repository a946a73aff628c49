namespace Jalvitor.Identity.Client.Models.Biometrics
{
    /// <summary>
    /// The device and biometric signatures sent with a biometric sign-in.
    /// </summary>
    public class BiometricIdentityRequest
    {
        public string DeviceId { get; set; }
        public string DeviceChallengeKey { get; set; }
        public string DeviceSig { get; set; }
        public string FingerprintChallengeKey { get; set; }
        public string FingerprintSig { get; set; }
        public string VoicePrint { get; set; }
        public string BiometricSource { get; set; }
    }
}
