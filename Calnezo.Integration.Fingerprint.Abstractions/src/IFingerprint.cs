using System;
using System.Threading.Tasks;

namespace Calnezo.Integration.Fingerprint.Abstractions
{
    public interface IFingerprint
    {
        String DeviceKeyname { set; }
        String FingerprintReason { set; }
        String FingerprintKeyname { set; }
        /// <summary>
        /// The only readable input setting, so callers can read back the challenge that was signed.
        /// </summary>
        String FingerprintChallenge { get; set; }

        Task<Models.FingerprintResult> AuthenticateFingerprintAsync();
        String DeviceId { get; }

        Boolean HasRegisteredFinger { get; }

        Boolean IsFingerprintAvailable { get; }

        Boolean HasFaceIdAvailable { get; }
        /// <summary>
        /// The Boolean result reports whether removal succeeded.
        /// </summary>
        Boolean RemoveKeys();

        /// <summary>
        /// Asks for the biometric check with the configuration's reason (the check stays biometric
        /// only; the title, cancel title and passcode flag are not read here).
        /// </summary>
        Task<Models.FingerprintResult> AuthenticateAsync(Models.AuthenticationRequestConfiguration configuration)
        {
            FingerprintReason = configuration.Reason;
            return AuthenticateFingerprintAsync();
        }
    }
}
