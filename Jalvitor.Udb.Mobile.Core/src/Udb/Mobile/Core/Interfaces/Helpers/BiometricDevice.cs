namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Webview biometric device
    /// </summary>
    public sealed class BiometricDevice
    {
        /// <summary>
        /// Device id
        /// </summary>
        public string DeviceId { get; set; }
        /// <summary>
        /// Device challenge
        /// </summary>
        public string DeviceChallenge { get; set; }
        /// <summary>
        /// Fingerprint challenge
        /// </summary>
        public string FingerprintChallenge { get; set; }
        /// <summary>
        /// Message
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// Face video
        /// </summary>
        public string FaceVideo { get; set; }
        /// <summary>
        /// Voice print
        /// </summary>
        public string[] VoicePrint { get; set; }
    }
}
