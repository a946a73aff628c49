/*
 * Drives the biometrics intercept popup: OnInitialize fills the animation, header, description and
 * button text from the current vertical and the biometric type, and InitializeCommands builds the
 * two button commands. Both setup methods read Args[1] as a boolean telling whether the popup came
 * from the intercept flow or from the biometric sign-in page. Each command captures that value
 * together with the notification flow chosen from it. A press logs the button through
 * RegisterLogAction, clears the biometric intercept preference flag, and then opens sign-in
 * preferences, closes the popup, goes to launch, or logs out.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Historic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    public sealed partial class BiometricsInterceptPageViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly IVerticalsHelpers _verticalsHelpers;

        #region Constructors and destructors

        /// <summary>
        /// Stores the injected services without null checks, so a null service surfaces only when a
        /// command or OnInitialize first uses it.
        /// </summary>
        public BiometricsInterceptPageViewModel(INavigationService navigationService, IErrorService errorService, IHistoricServiceApiHandler historicServiceApiHandler,
                                         IPreferencesService preferencesService, IVerticalsHelpers verticalsHelpers)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _preferencesService = preferencesService;
            _verticalsHelpers = verticalsHelpers;
        }

        #endregion
        #region Fields

        string _logDetails;
        private string _animationName;
        private string _biometricHeader;
        private string _biometricDescriprion;
        private bool _fromIntercepts;
        private string _biometricName;
        private string _buttonText;

        #endregion

        #region Properties

        /// <summary>
        /// Both commands are assigned in InitializeCommands and stay null until that method runs.
        /// </summary>
        public ICommand GoToSignInPreferences { private get; set; }
        public ICommand CloseCommand { private get; set; }

        public string LogDetails
        {
            private get { return _logDetails; }
            set { _logDetails = value; }
        }

        public string ButtonText
        {
            private get { return _buttonText; }
            set { _buttonText = value; }
        }

        public string AnimationName
        {
            private get { return _animationName; }
            set { _animationName = value; }
        }

        public string BiometricName
        {
            private get { return _biometricName; }
            set { _biometricName = value; }
        }
        public string BiometicHeader
        {
            private get { return _biometricHeader; }
            set { _biometricHeader = value; }
        }
        public string BiometicDescription
        {
            private get { return _biometricDescriprion; }
            set { _biometricDescriprion = value; }
        }

        public bool FromIntercepts
        {
            private get { return _fromIntercepts; }
            set { _fromIntercepts = value; }
        }

        #endregion

        #region Public methods

        public sealed override void InitializeCommands()
        {
            string flow = string.Empty;
            // Convert.ToBoolean accepts a bool or a string such as "True" or "false" and returns
            // false for null, but any other string throws FormatException, so Args must hold at
            // least two entries with a boolean-like second one.
            var fromIntercepts = Convert.ToBoolean(Args[1]);

            // The flow string is fixed here and captured by both lambdas, so it reflects Args[1]
            // at the time the commands are built, not when a button is pressed.
            if (fromIntercepts)
            {
                flow = InterceptorConstants.NotificationFlows.InterceptorsFlow;
            }
            else
            {
                flow = InterceptorConstants.NotificationFlows.BiometricsSignInFlow;
            }

                GoToSignInPreferences = new Command<ushort>(async (interceptCode) =>
                {                    
                    RegisterLogAction(nameof(GlobalConstants.Screens.LATER_BUTTON));

                    // SetBiometicInterceptFlag(false) runs on both branches before navigation, so
                    // the flag is cleared whichever way the press goes.
                    if (_preferencesService.IsBiometicInterceptActive())
                    {
                        _preferencesService.SetBiometicInterceptFlag(false);

                        await _navigationService.NavigateToUserSignInPrefferencesAsync(flow);
                    }
                    else
                    {
                        _preferencesService.SetBiometicInterceptFlag(false);
                        if (fromIntercepts)    // FromIntercepts is false if came from Biometrics Sign In page.
                        {
                            await _navigationService.ClosePopupNavigateToLaunchAsync();
                        }
                        else
                        {
                            // Only on the sign-in page path does the later button turn off the
                            // biometric dialog for the last signed-in user before logging out;
                            // CloseCommand skips this step.
                            var signIn = _preferencesService.GetLastLoginUser();
                            _preferencesService.DisableBiometricDialog(signIn);
                            await _navigationService.LogoutNavigateToLandingAsync(); 
                        }
                    }
                });

            // Mirrors GoToSignInPreferences except that, outside an active intercept, it only
            // closes the popup when coming from intercepts, and otherwise logs out without
            // touching the biometric dialog setting.
            CloseCommand = new Command<ushort>(async (interceptCode) =>
            {
                RegisterLogAction(nameof(GlobalConstants.Screens.CLOSE_BUTTON));

                if (_preferencesService.IsBiometicInterceptActive())
                {
                    _preferencesService.SetBiometicInterceptFlag(false);
                    await _navigationService.NavigateToUserSignInPrefferencesAsync(flow);
                }
                else
                {
                    _preferencesService.SetBiometicInterceptFlag(false);
                    if (fromIntercepts)    // FromIntercepts is false if came from Biometrics Sign In page.
                    {
                        await _navigationService.ClosePopupPageAsync();
                    }
                    else
                    {
                        await _navigationService.LogoutNavigateToLandingAsync();
                    }
                }
            });
        }

        public sealed override void OnInitialize(params object[] args)
        {
            LogDetails = string.Empty;
            // Precondition: args must have a non-null first element, because ToString is called on
            // it directly.
            LogDetails = args.FirstOrDefault().ToString();

            // Only the FlowPiItlmDistributorFa vertical differs: it uses a separate animation,
            // names the biometric with the fixed fingerprint constant, and formats its button text
            // from resource strings; every other vertical names the biometric after the biometric
            // type.
            switch (_verticalsHelpers.GetCurrentVertical())
            {
                case VerticalNamesConstants.FlowPiItlmDistributorFa:
                    {
                        AnimationName = ImagesConstants.SegBiometricsAnimation;
                        BiometricName = Constants.Fingerprint;
                        BiometicHeader = string.Format(BiometricsConstants.BiometricsUninterceptHeader, BiometicType.BioMetricType.ToString());
                        BiometicDescription = string.Format(BiometricsConstants.BiometricsUninterceptDescription, BiometicType.BioMetricType.ToString());
                        // Reads Args[1] rather than the args parameter, so both setup methods
                        // depend on the same Args entry.
                        _fromIntercepts = Convert.ToBoolean(Args[1]);
                        _buttonText = _fromIntercepts ? string.Format(BiometricsConstants.UserSettingsAllow, BiometricName) : string.Format(BiometricsConstants.UserSignInBiometric, BiometricName);
                        break;
                    }
                default:
                    {
                        AnimationName = ImagesConstants.BiometricsAnimation;
                        BiometricName = BiometicType.BioMetricType.ToString();
                        BiometicHeader = string.Format(BiometricsConstants.BiometricsUninterceptHeader, BiometicType.BioMetricType.ToString());
                        BiometicDescription = string.Format(BiometricsConstants.BiometricsUninterceptDescription, BiometicType.BioMetricType.ToString());
                        _fromIntercepts = Convert.ToBoolean(Args[1]);
                        // Example: with BiometricName "X" and a true origin flag the text becomes
                        // "Yes, Turn X On"; a false flag formats UserChangePasswordBiometricEnable
                        // with "X" instead.
                        _buttonText = _fromIntercepts ? $"Yes, Turn {BiometricName} On" : string.Format(BiometricsConstants.UserChangePasswordBiometricEnable, BiometricName);
                        break;
                    }
            }
        }

        #region Helper methods
        /// <summary>
        /// Declared async void, so callers continue without waiting for the log call and cannot
        /// observe its failure; any exception, including one from GetLastLoginUser, is caught here
        /// and passed to the error service.
        /// </summary>
        private async void RegisterLogAction(string details)
        {
            try
            {
                var user = _preferencesService.GetLastLoginUser();

                // With no last logged-in user, the name falls back to "Anonymous" and the id to
                // "-1", because user?.UserId.ToString() is null when user is null.
                var userActionFields = new UserActionField[]
                {
                    new UserActionField { Label = "user_login_name", Value = user?.UserName ?? "Anonymous", ActionType = "FieldUpdate" },
                    new UserActionField { Label = "user_id", Value = user?.UserId.ToString() ?? "-1", ActionType = "FieldUpdate" },
                    new UserActionField { Label = "user_action_description", Value = details, ActionType = "FieldUpdate" }
                };

                await _historicServiceApiHandler.LogUserActionAsync(userActionFields);
            }
            catch (Exception ex)
            {
                _errorService.LogException(ex);
            }
        }
        #endregion
        #endregion
    }
}
