/*
 * Carries a device ID plus challenge keys, signatures, a voice print and a source; only DeviceId
 * is readable from outside and has a validation attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Biometric authentication information
    /// </summary>
    public sealed class BiometricIdentityRequestViewModel
    {
        /// <summary>
        /// The Required attribute on DeviceId rejects null, empty and whitespace-only strings when
        /// the model is validated.
        /// </summary>
        private string deviceId;
        private string deviceChallengeKey;
        private string deviceSig;
        private string fingerprintChallengeKey;
        private string fingerprintSig;
        private string voicePrint;
        private string biometricSource;

        /// <summary>
        /// Device Identifier
        /// </summary>
        [Required]
        public string DeviceId { get => deviceId; set { deviceId = value; } }
        /// <summary>
        /// This and the next five properties are set-only, so once assigned their values stay
        /// inside this class.
        /// </summary>
        public string DeviceChallengeKey { set { deviceChallengeKey = value; } }
        public string DeviceSig { set { deviceSig = value; } }
        public string FingerprintChallengeKey { set { fingerprintChallengeKey = value; } }
        public string FingerprintSig { set { fingerprintSig = value; } }
        public string VoicePrint { set { voicePrint = value; } }
        public string BiometricSource { set { biometricSource = value; } }
    }
}
