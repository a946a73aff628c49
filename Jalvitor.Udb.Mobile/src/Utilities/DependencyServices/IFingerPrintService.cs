using Calnezo.Integration.Fingerprint.Abstractions.Models;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    /// <summary>
    /// Device fingerprint and face support, plus voice audio capture whose start and stop calls are
    /// paired.
    /// </summary>
    public interface IFingerPrintService
    {
        Task<FingerprintResult> AuthenticateFingerprintAsync();

        /// <summary>
        /// The device's biometric check with its prompt; its key's public half on success, null where the device
        /// has no biometrics.
        /// </summary>
        Task<FingerprintResult> StartFingerPrintWithKeyReturn();

        bool IsFingerprintAvailable();

        public string BiometricsDeviceID();

        bool IsSupported();

        /// <summary>
        /// removeKeys defaults to false, so a bare call initializes without asking to remove keys.
        /// </summary>
        void InitFingerprint(bool removeKeys = false);

        public bool HasFaceId();

        void InitVoiceAudioStart();

        /// <summary>
        /// Ends the capture begun by InitVoiceAudioStart and returns the audio as bytes.
        /// </summary>
        byte[] VoiceAudioStop();
    }
}
