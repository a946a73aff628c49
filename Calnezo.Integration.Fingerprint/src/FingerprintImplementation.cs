/*
 * Checks whether the device can run a biometric check, runs that check and, when it passes,
 * creates a key pair through the XA factor library and returns its public key. The create path and
 * RemoveKeys both build the factor from the same key name and reason text, so removing a pair
 * needs the same two values that created it. AuthenticateFingerprintAsync hands its result back
 * through a TaskCompletionSource, which is completed either at once or from the biometric
 * callback.
 */
using System.Threading.Tasks;
using Calnezo.Integration.Fingerprint.Abstractions;
using Calnezo.Integration.Fingerprint.Abstractions.Models;
using Caltavex.Fingerprint.iOS;
using Foundation;
using LocalAuthentication;
using UIKit;
namespace Calnezo.Integration.Fingerprint
{
    /// <summary>
    /// Fingerprint implementation
    /// </summary>
    public sealed class FingerprintImplementation : IFingerprint
    {
        private IXAFactor _deviceFactor;
        private string _deviceKeyname;

        private string _fingerprintKeyname;
        private string _fingerprintReason;
        private string _fingerprintChallenge;
        private IXATouchIDFactor _biometricsFactor;
        private TaskCompletionSource<FingerprintResult> _authenticateTask;

        /// <summary>
        /// Constructor
        /// </summary>
        public FingerprintImplementation()
        {
            // IdentifierForVendor can be null, and then DeviceId stays null; the value is read
            // once here and never refreshed.
            DeviceId = UIDevice.CurrentDevice.IdentifierForVendor?.AsString();
            // Defaults the key name to the literal text "FingerprintKeyname", so RemoveKeys and
            // CreateBiometricsFactor have a name even if the setter is never called.
            _fingerprintKeyname = nameof(FingerprintKeyname);
        }

        /// <summary>
        /// Set device key alias
        /// </summary>
        public string DeviceKeyname
        {
            set
            {
                _deviceKeyname = value;
            }
        }

        /// <summary>
        /// Device service reason
        /// </summary>
        public string FingerprintReason
        {
            set
            {
                _fingerprintReason = value;
            }
        }

        /// <summary>
        /// Set fingerprint key alias
        /// </summary>
        public string FingerprintKeyname
        {
            set
            {
                _fingerprintKeyname = value;
            }
        }

        /// <summary>
        /// Set challenge
        /// </summary>
        public string FingerprintChallenge
        {
            get
            {
                return _fingerprintChallenge;
            }
            set
            {
                _fingerprintChallenge = value;
            }
        }

        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        /// <value>The device identifier.</value>
        public string DeviceId { get; }
        
        /// <summary>
        /// Has users registered any finger
        /// </summary>
        /// <value>true/false</value>
        public bool HasRegisteredFinger
        {
            get;
        }


        /// <summary>
        /// Initializes the biometrics factor.
        /// </summary>
        public bool IsFingerprintAvailable
        {
            get
            {
                // A fresh LAContext is made for each read and disposed right after. The error out
                // value is dropped, so callers only get true or false.
                using (var context = new LAContext())
                    return context.CanEvaluatePolicy(LAPolicy.DeviceOwnerAuthenticationWithBiometrics, out NSError _);
            }
        }

        public bool HasFaceIdAvailable
        {
            get
            {
                // BiometryType is only filled in after CanEvaluatePolicy has run on the same
                // context, so the order of the && matters. On a Touch ID device this gives false.
                using (var context = new LAContext())
                    return context.CanEvaluatePolicy(LAPolicy.DeviceOwnerAuthenticationWithBiometrics, out NSError _)
                        && context.BiometryType == LABiometryType.FaceId;
            }
        }

        /// <summary>
        /// Asks for the biometric check with the fingerprint reason; on success the key pair is made
        /// under the fingerprint key name and its public key is returned.
        /// </summary>
        public Task<FingerprintResult> AuthenticateFingerprintAsync()
        {
            // A new TaskCompletionSource is made for each call. TrySetResult is used, so a second
            // attempt to complete it is ignored rather than throwing.
            _authenticateTask = new TaskCompletionSource<FingerprintResult>();
            var context = new LAContext();
            // Fails fast with the system's reason, for example no enrolled biometrics, without
            // showing any prompt; the returned task is already complete.
            if (!context.CanEvaluatePolicy(LAPolicy.DeviceOwnerAuthenticationWithBiometrics, out NSError error))
            {
                _authenticateTask.TrySetResult(new FingerprintResult { Status = false, Message = error?.LocalizedDescription });
                return _authenticateTask.Task;
            }
            // The reply block runs only after the user answers the prompt, so the returned task
            // completes later, not during this call.
            context.EvaluatePolicy(LAPolicy.DeviceOwnerAuthenticationWithBiometrics, _fingerprintReason, (success, evaluateError) =>
            {
                if (!success)
                {
                    _authenticateTask.TrySetResult(new FingerprintResult { Status = false, Message = evaluateError?.LocalizedDescription });
                    return;
                }
                // Keys are created only after a passed check; any caught failure in
                // CreateBiometricsFactor leaves _biometricsFactor null.
                CreateBiometricsFactor();
                var publicKey = _biometricsFactor?.PublicKey?.ToArray();
                // Status is true only when a public key came back. For example, a timeout during
                // key creation gives Status false, both key fields null and no Message.
                _authenticateTask.TrySetResult(new FingerprintResult
                {
                    Status = publicKey != null,
                    FingerprintEncodedPublicKey = publicKey,
                    Base64FingerprintEncodedPublicKey = publicKey == null ? null : System.Convert.ToBase64String(publicKey),
                });
            });
            return _authenticateTask.Task;
        }

        /// <summary>
        /// Deletes the key pair stored under the fingerprint key name; false if there was none.
        /// </summary>
        public bool RemoveKeys()
        {
            // With no key name there is nothing to look up, so it returns false without touching
            // the key store.
            if (string.IsNullOrEmpty(_fingerprintKeyname))
                return false;
            // Uses the same key name and UTF-8 reason bytes as CreateBiometricsFactor, but turns a
            // null reason into an empty string instead of passing null on.
            var factor = XAFactorManager.BuildTouchIDFactor(_fingerprintKeyname, NSData.FromString(_fingerprintReason ?? string.Empty, NSStringEncoding.UTF8));
            return factor.DeleteKeys();
        }

        private void CreateBiometricsFactor()
        {
            // Only the three listed library exceptions are caught, and each turns into a null
            // factor; any other exception propagates to the caller.
            try
            {
                // The reason text is also handed to the factor as its service data, encoded as
                // UTF-8.
                NSData deviceService = NSData.FromString(_fingerprintReason, NSStringEncoding.UTF8);
                _biometricsFactor = XAFactorManager.BuildTouchIDFactor(_fingerprintKeyname, deviceService);
                // Lets the library pick the key store.
                _biometricsFactor.KeyStoreType = XAConstants.XA_KEY_STORE_AUTO_SELECT;
                _biometricsFactor.CreateKeys();
                _biometricsFactor.Clear();
            }
            catch (XAInvalidKeystoreException) { _biometricsFactor = null; }
            catch (XARequiredDataMissingException) { _biometricsFactor = null; }
            catch (XATimeoutException) { _biometricsFactor = null; }
        }
    }
}
