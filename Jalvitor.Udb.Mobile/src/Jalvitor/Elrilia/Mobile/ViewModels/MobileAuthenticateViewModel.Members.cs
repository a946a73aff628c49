using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Xamarin.Essentials;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    /// <summary>
    /// The sign-in code step's other frame: the registration values it keeps between the code's
    /// requests (read back from the secure store where an earlier registration left them), the
    /// fingerprint offer, the error result and the registration of a customer whose number is no land line.
    /// </summary>
    public sealed partial class MobileAuthenticateViewModel
    {
        private const string requestType = "Login";
        private string _deviceRegistrationUserId;
        private string _deviceRegistrationToken;
        private string _deviceRegistrationAreaCode;
        private string _deviceRegistrationPhoneNumber;
        private string _deviceRegistrationCountryCallingCode;
        private string _brivodorId;
        private string _email;
        private string _phoneNumber;
        private string _jalvitorCarenumber;
        private bool _authSuccess;
        private bool _enableFingerPrintModal;

        /// <summary>The user's id and registration token a code request answered (the resend's fallback).</summary>
        public int UserId => userId;
        public Guid RegistrationToken => registrationToken;

        /// <summary>Whether this device was registered before (an earlier registration's id and token are in the secure store).</summary>
        public bool IsDeviceAlreadyRegister { get; set; }

        /// <summary>Whether the fingerprint sign-in offer shows.</summary>
        public bool EnableFingerPrintModal { get => _enableFingerPrintModal; set => SetValue(ref _enableFingerPrintModal, value); }

        /// <summary>The step's start: no code typed, no error, both buttons off, the earlier registration read back.</summary>
        private void DefaultInitialize()
        {
            OTPCode = string.Empty;
            ErrorMessage = null;
            SubmitButtonEnabled = false;
            ResendCodeEnabled = false;
            _deviceRegistrationUserId = SecureStorage.GetAsync(Constants.UserId).Result;
            _deviceRegistrationToken = SecureStorage.GetAsync(Constants.Token).Result;
            IsDeviceAlreadyRegister = !string.IsNullOrEmpty(_deviceRegistrationUserId) && !string.IsNullOrEmpty(_deviceRegistrationToken);
        }

        /// <summary>Whether the device offers a biometric sign-in (touch or face).</summary>
        private static Task<bool> IsFingerprintAvailable(IXamarinEssentialsService xamarinEssentialsService, IEnvironmentsService environmentsService)
            => Task.FromResult(AppContainer.Instance.TryResolve<IBiometricAuthentication>(out var biometric) && biometric.BiometricType() != BiometricTypeEnum.None);

        /// <summary>Shows a failed request's message (as the step's error, and in an alert when asked).</summary>
        private void StandardResult(string message, string title, string accept, string cancel, bool showAlert)
        {
            ErrorMessage = message;
            if (showAlert) _ = _dialogService.ShowAlertAsync(title, message);
        }

        /// <summary>Registers this device for the customer the code answered for, then goes back; whether it was registered.</summary>
        private bool RegisterDeviceAndNavBack()
        {
            var registered = Task.Run(() => _elriliaManagerService.RegisterDeviceAsync(_defaultHeaders, _xamarinEssentialsService.Device, requestType,
                _requestOtpResponse.UserId, _requestOtpResponse.Token, _requestOtpResponse.Email,
                _deviceRegistrationAreaCode, _deviceRegistrationPhoneNumber, _deviceRegistrationCountryCallingCode,
                "LoginDevice", _xamarinEssentialsService.OperatingSystem, _xamarinEssentialsService.AppVersion)).GetAwaiter().GetResult();
            if (registered) _ = _navigationService.GoBackAsync();
            return registered;
        }
    }
}
