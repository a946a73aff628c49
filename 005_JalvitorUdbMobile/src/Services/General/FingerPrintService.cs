using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Calnezo.Integration.Fingerprint;
using Calnezo.Integration.Fingerprint.Abstractions;
using Calnezo.Integration.Fingerprint.Abstractions.Models;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Keeps whether a fingerprint login can be offered, as decided by InitFingerprint.
    /// </summary>
    public sealed class FingerPrintService : IFingerPrintService
    {
        bool IsDialogDisplayed { set; get; }

        bool BiometricsWorks;
        bool FingerprintAvailable;


        /// <summary>
        /// BiometricsWorks is never set in this class, so unless it is set elsewhere it stays false
        /// and FingerprintAvailable ends false.
        /// </summary>
        public void InitFingerprint(bool removeKeys = false)
        {
            if (BiometricsWorks &&
            CrossFingerprint.IsAvailable &&
            CrossFingerprint.Current.IsSensorAvailable)
            {
                FingerprintAvailable = true;
                // Registered biometric keys are removed only when fingerprint is usable and
                // removeKeys is true.
                if (removeKeys)
                {
                    CrossFingerprint.UnregisterBiometric();
                }
            }
            else
            {
                FingerprintAvailable = false;
            }
        }


        public void InitVoiceAudioStart()
        {

        }


        /// <summary>
        /// Returns null when the plugin or sensor is unavailable, so callers must check for null
        /// before reading the result.
        /// </summary>
        public async Task<FingerprintResult> StartFingerPrintWithKeyReturn()
        {
            if ((CrossFingerprint.IsAvailable)
                && (CrossFingerprint.Current.IsSensorAvailable))
            {
                IFingerprint localFingerPrintReference = CrossFingerprint.Current;

                // AllowAlternativeAuthentication is false, so the prompt offers no device passcode
                // fallback.
                var ccfg = new AuthenticationRequestConfiguration("Authenticate", "Scan your fingerpriny to log in.")
                {
                    CancelTitle = "Cancel",
                    AllowAlternativeAuthentication = false
                };

                var localAuthenticationResult = await localFingerPrintReference
                    .AuthenticateAsync(ccfg);



                return localAuthenticationResult;
            }
            else
            {
                return null;
            }


        }
    }
}
