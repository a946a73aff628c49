using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Threading.Tasks;
using Calnezo.Integration.Fingerprint.Abstractions;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class FingerPrintIntegrationHelper : BaseHelper, IFingerPrintIntegrationHelper
    {
        /// <summary>
        /// Support checking is kept here, separate from the enrollment-change handling below.
        /// </summary>
        private async Task CheckIfBiometricsIsSupported()
        {

        }
        /// <summary>
        /// Has the shape of an event handler but returns a Task, so callers can await it.
        /// </summary>
        private async Task EnrollmentChangedEvent()
        {

        }

        /// <summary>
        /// The platform's fingerprint and Face ID service, taken at start (InitializeFingerPrint);
        /// null on a platform that registers none.
        /// </summary>
        private static IFingerprint _fingerprint;

        /// <summary>
        /// The biometric sign-in blocked or let again after its tries (the app's OnTouchIdTimedOut).
        /// </summary>
        public event System.EventHandler<bool> TouchIdTimedOut
        {
            add => App.OnTouchIdTimedOut += value;
            remove => App.OnTouchIdTimedOut -= value;
        }

        public FingerPrintIntegrationHelper(IErrorService errorService) : base(errorService)
        {
        }

        public static void InitializeFingerPrint()
        {
            _fingerprint = DependencyService.Get<IFingerprint>();
        }

        /// <summary>
        /// The biometric sign-in is offered on the login page.
        /// </summary>
        public Task StartAuthPageAsync()
        {
            return Shell.Current?.GoToAsync("//" + PagesName.LoginPage) ?? Task.CompletedTask;
        }

        /// <summary>
        /// The session's biometrics are valid while the device has a finger or a face enrolled.
        /// </summary>
        public Task<BiometricValidation> ValidateIos(string sessionKey)
        {
            var deviceState = _fingerprint != null && (_fingerprint.IsFingerprintAvailable || _fingerprint.HasFaceIdAvailable) && _fingerprint.HasRegisteredFinger;
            return Task.FromResult(new BiometricValidation { DeviceState = deviceState });
        }
    }
}
