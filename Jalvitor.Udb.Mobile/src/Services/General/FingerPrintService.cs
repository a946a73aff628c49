/*
 * Wraps the cross-platform fingerprint plugin for the app. InitFingerprint checks support and
 * sensor availability and caches the answer in a flag, which IsFingerprintAvailable later returns;
 * the other biometric members ask the plugin directly on each call. StartFingerPrintWithKeyReturn
 * runs an authentication prompt that offers a cancel button but no alternative method, such as a
 * device passcode, and returns null without prompting when the plugin or the sensor is
 * unavailable. The two voice members pass audio start and stop through to a separate voice plugin.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Calnezo.Integration.Fingerprint;
using Calnezo.Integration.Fingerprint.Abstractions;
using Calnezo.Integration.Fingerprint.Abstractions.Models;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class FingerPrintService : IFingerPrintService
    {
        bool IsDialogDisplayed { set; get; }

        /// <summary>
        /// Checked first in InitFingerprint; while it is false, the cached flag is set to false
        /// whatever the device reports.
        /// </summary>
        bool BiometricsWorks = true;
        /// <summary>
        /// Result of the last InitFingerprint call; it stays false until InitFingerprint has run
        /// once.
        /// </summary>
        bool FingerprintAvailable;


        /// <summary>
        /// FingerprintAvailable is true when the plugin is supported and the device's sensor is
        /// available.
        /// </summary>
        public void InitFingerprint(bool removeKeys = false)
        {
            // The && chain short-circuits, so CrossFingerprint.Current is read only once
            // IsSupported is true.
            if (BiometricsWorks &&
            CrossFingerprint.IsSupported &&
            CrossFingerprint.Current.IsFingerprintAvailable)
            {
                FingerprintAvailable = true;
                // Keys are removed only on the available branch: with removeKeys set but no usable
                // sensor, no keys are removed.
                if (removeKeys)
                {
                    CrossFingerprint.Current.RemoveKeys();
                }
            }
            else
            {
                FingerprintAvailable = false;
            }
        }


        public void InitVoiceAudioStart()
        {
            CrossVoice.Current.OnAudioStart();
        }

        public byte[] VoiceAudioStop() => CrossVoice.Current.OnAudioStop();

        /// <summary>
        /// Returns the cached flag, so it reflects availability as of the last InitFingerprint, not
        /// the sensor's state now.
        /// </summary>
        public bool IsFingerprintAvailable() => FingerprintAvailable;

        public bool IsSupported() => CrossFingerprint.IsSupported;

        public bool HasFaceId() => CrossFingerprint.Current.HasFaceIdAvailable;

        public string BiometricsDeviceID() => CrossFingerprint.Current.DeviceId;

        public Task<FingerprintResult> AuthenticateFingerprintAsync() => CrossFingerprint.Current.AuthenticateFingerprintAsync();


        public async Task<FingerprintResult> StartFingerPrintWithKeyReturn()
        {
            // Unlike InitFingerprint, this checks the plugin directly and does not consult
            // BiometricsWorks or the cached flag.
            if ((CrossFingerprint.IsSupported)
                && (CrossFingerprint.Current.IsFingerprintAvailable))
            {
                IFingerprint localFingerPrintReference = CrossFingerprint.Current;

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
                // Null means no prompt was shown, so callers must test the result for null before
                // reading it.
                return null;
            }


        }
    }
}
