/*
 * Handles the code-entry screen that turns on SMS alerts. When user verification is enabled, the
 * stored authentication response supplies the token key, a six-character code is checked with
 * VerifyOTP, and a valid result opens the SMS delivery screen. When verification is disabled,
 * Initialize either goes straight to that delivery screen or, if there is no temporary contact
 * number, saves SMS as off and closes the modal; submitting a six-character code then saves SMS as
 * on and pops two modals. SaveSMSAlertStatus sends the setting to the server and, on success,
 * clears the temporary number and updates the cached delivery preferences.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.DeliveryMethod;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed partial class SMSOTPActivationViewModel : BaseViewModel
    {
        #region Services
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private IPreferencesService _preferencesService;
        private readonly IAlertsEditDeliveryPreferencesApiHandler _alertsPreferencesApiHandler;
        private readonly IResourceManager _resourceManager;
        #endregion

        #region Properties

        public ICommand SubmitCommand { get; set; }
        public ICommand ResendCodeCommand { get; set; }
        public ICommand OTPFocusedCommand { get; set; }

        string _pageTitle;
        public string PageTitle
        {
            get
            {
                return _pageTitle;
            }
            set
            {
                _pageTitle = value;
            }
        }

        string _otpSendText;
        public string OTPSendText
        {
            get
            {
                return _otpSendText;
            }
            set
            {
                _otpSendText = value;
            }
        }

        bool _submitEnabled;
        public bool SubmitEnabled
        {
            get
            {
                return _submitEnabled;
            }
            set
            {
                _submitEnabled = value;
            }
        }

        bool _sendOTPEnabled;
        public bool SendOTPEnabled
        {
            get
            {
                return _sendOTPEnabled;
            }
            set
            {
                _sendOTPEnabled = value;
            }
        }

        string _otpCode;
        public string OTPCode
        {
            get
            {
                return _otpCode;
            }
            set
            {
                _otpCode = value;
            }
        }

        bool _isValidCode;
        public bool IsValidCode
        {
            get
            {
                return _isValidCode;
            }
            set
            {
                _isValidCode = value;
            }
        }

        bool _isErrorIcon;
        public bool IsErrorIcon
        {
            get
            {
                return _isErrorIcon;
            }
            set
            {
                _isErrorIcon = value;
            }
        }

        string _errorMessage;
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }

        /// <summary>
        /// Loaded in Initialize only when verification is enabled and a stored response exists;
        /// VerifyOTP calls send its TokenKey, and its Result is cleared before each submit and
        /// after a successful resend.
        /// </summary>
        UdbUser _authResponse;
        public UdbUser AuthResponse
        {
            get
            {
                return _authResponse;
            }
            set
            {
                _authResponse = value;
            }
        }

        #endregion

        public SMSOTPActivationViewModel(INavigationService navigationService,
             ILoadingService loadingService,
              IPreferencesService preferencesService,
            IAlertsEditDeliveryPreferencesApiHandler alertsPreferencesApiHandler,
            IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _loadingService = loadingService;
            _preferencesService = preferencesService;
            _alertsPreferencesApiHandler = alertsPreferencesApiHandler;
            _resourceManager = resourceManager;
        }
        /// <summary>
        /// Being async void, this method returns to its caller at the first await, so the remaining
        /// steps finish later and the caller cannot await them.
        /// </summary>
        public async sealed override void Initialize()
        {
            // With verification enabled, sending is disabled and the saved authentication response
            // is required; if it is missing, a return to the root page is started without being
            // awaited.
            if (Constants.IsUserVerificationEnable)
            {
                SendOTPEnabled = false;
                if (await _preferencesService.HasKey(Constants.AuthenticationResponse))
                    AuthResponse = await _preferencesService.Get<UdbUser>(Constants.AuthenticationResponse);
                else
                    _ = _navigationService.PopToRoot();
            }
            else
            {
                SendOTPEnabled = true;
                OTPSendText = AlertConstant.OTPSentLabelOK;

                // A non-empty temporary number skips code entry and opens the delivery screen,
                // passing the number reduced to its digits.
                if(!string.IsNullOrWhiteSpace(Constants.TempContactNumber))
                    _ = _navigationService.NavigateTo<SMSOTPDeliveryViewModel, Tuple<string, string>>(new Tuple<string, string>(AlertConstant.OTPSentLabelOK, Constants.TempContactNumber.ToDigitOnlyString()));

                else
                {
                    // If temp contact number is blank.
                    await SaveSMSAlertStatus(false);

                    // The modal closes only after the save has been awaited, and a loading dialog
                    // is then shown for the close delay.
                    await _navigationService.PopModal();
                    await _navigationService.ShowLoadingDialog(Constants.CloseModalDelayMilliseconds);
                }
            }
        }

        public sealed override void InitializeCommands()
        {
            SubmitCommand = new AsyncCommand(async (obj) =>
            {
                // Clearing the stored result first means an earlier verification result is never
                // read for this attempt. It is cleared only when Initialize has loaded the
                // authentication response.
                if (_authResponse != null)
                    _authResponse.Result = null;
                // The code must be exactly six characters after trimming, and letters are not
                // rejected here; for example, " 123456 " passes while "12345" shows the wrong-code
                // state.
                if (OTPCode?.Trim().Length == 6)
                {
                    IsValidCode = true;
                    SubmitEnabled = true;

                    if (Constants.IsUserVerificationEnable)
                    {
                        var authResponse = await VerifyOTP(new VerifyOTPViewModel { otp = OTPCode.Trim(), tokenKey = _authResponse?.TokenKey });
                        if (authResponse.IsValidBool())
                        {
                            // Any result other than the two known values leaves the screen
                            // unchanged.
                            switch (authResponse.result)
                            {
                                case Constants.validOTP:
                                    _ = _navigationService.NavigateTo<SMSOTPDeliveryViewModel, Tuple<string, string>>(new Tuple<string, string>(AlertConstant.OTPSentLabelOK, Constants.TempContactNumber.ToDigitOnlyString()));
                                    break;
                                case Constants.invalidOTP:
                                    WrongCodeMessage();
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Without verification, any six-character code turns SMS on, and two
                        // successive PopModal calls close two stacked modals.
                        await SaveSMSAlertStatus(true);
                        await _navigationService.PopModal();
                        await _navigationService.PopModal();
                        await _navigationService.ShowLoadingDialog(Constants.CloseModalDelayMilliseconds);
                    }
                }
                else
                    WrongCodeMessage();
            });

            ResendCodeCommand = new AsyncCommand(async (obj) =>
            {
                if (Constants.IsUserVerificationEnable)
                {
                    // A resend reuses VerifyOTP with only the token key and no code; on a valid
                    // response the stored result and the entered code are cleared.
                    var resendApiResponse = await VerifyOTP(new VerifyOTPViewModel { tokenKey = _authResponse.TokenKey });
                    if (resendApiResponse.IsValidBool())
                    {
                        _authResponse.Result = null;
                        OTPCode = String.Empty;
                    }
                }
                else
                {
                    // Without verification no request is sent; only the success alert and a
                    // loading dialog are shown.
                    await _navigationService.ShowAlertMessage(_resourceManager.GetResourceValue<string>("OTPResendSuccessTitle"),
                         _resourceManager.GetResourceValue<string>("OTPResendSuccessMessage"), ResourceConstant.Ok);

                    await _navigationService.ShowLoadingDialog(Constants.LoaderDismissalDelayInMilliseconds);
                }
            });

            OTPFocusedCommand = new Command(async () =>
            {
                await _navigationService.ScrollToAndFocus("SMSOTPActivationViewModel_PageScrollView", "SMSOTPActivationViewModel_SMSOTPLayout",-170);
            });
        }

        /// <summary>
        /// Sets the global page id from App.AuditAlerts each time the page appears.
        /// </summary>
        public sealed override void OnAppearing()
        {
            if (App.AuditAlerts)
            {
                Constants.PageId = 6016;
            }
            else
            {
                Constants.PageId = 6013;
            }
        }

        /// <summary>
        /// Marks the code invalid and disables submit, but leaves the entered code in place.
        /// </summary>
        private void WrongCodeMessage()
        {
            IsValidCode = false;
            SubmitEnabled = false;
        }

        void OTPfocused()
        {
            Task.Delay(500);
        }
        /// <summary>
        /// Sends the SMS flag together with the temporary contact number. Only on success does it
        /// clear that number and write SMSStatus into the cached delivery settings, and it skips
        /// the cache when none is stored. A failed call leaves both the number and the cache as
        /// they were.
        /// </summary>
        async Task SaveSMSAlertStatus(bool smsStatus)
        {
            var isSuccess = await _alertsPreferencesApiHandler.EditSMSDeliveryMethod(new UDBEditSmsControllerUpdateModel
            { SenseId = Constants.SenseId, MachineName = Constants.DeviceModel, Ls = App.LocSerNo, Contactnumber = Constants.TempContactNumber, SMSEnabled = smsStatus });

            if (isSuccess)
            {
                Constants.TempContactNumber = String.Empty;

                var deliveryMethods = await _preferencesService.Get<DeliveryMethodSettings>(Constants.DeliveryMethodPreferences);
                if (deliveryMethods != null)
                {
                    deliveryMethods.SMSStatus = smsStatus;
                    await _preferencesService.Add(Constants.DeliveryMethodPreferences, deliveryMethods);
                }
            }
        }
    }
}
