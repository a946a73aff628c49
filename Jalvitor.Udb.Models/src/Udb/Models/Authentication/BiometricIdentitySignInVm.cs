/*
 * Carries a biometric sign-in with a required device id, device and fingerprint challenge keys
 * with signatures, a voice print and the source. Every getter is private.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Authentication
{
    public sealed class BiometricIdentitySignInVm
    {
        public BiometricIdentitySignInVm()
        {
        }

        [Required()]
        public string DeviceId { private get; set; }
        public string DeviceChallengeKey { private get; set; }
        public string DeviceSig { private get; set; }
        public string FingerprintChallengeKey { private get; set; }
        public string FingerprintSig { private get; set; }
        public string VoicePrint { private get; set; }
        public string BiometricSource { private get; set; }
    }
}
