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
    }
}
