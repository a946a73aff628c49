/*
 * Drives a forgot-password screen. The typed username is kept in one field and checked as the
 * entry gains focus, loses it or changes. On submit it goes to the security service, whose answer
 * leads to loading the profile, an invalid-username popup or a retry error popup. Results reach
 * the view through the enable flag, the button color, the error text and the entry's filter state.
 * The missing-phone and invalid-name commands close every open popup before pushing their own,
 * while the soft-token command pushes on top. All commands stay null until InitializeCommands
 * assigns them.
 */
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Views.Popups;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ForgotPasswordViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the bindable properties below; the setters only store values, so
        /// nothing here raises change notifications itself.
        /// </summary>
        int _AtLeastCharacters;
        bool _IsValidUsername;
        /// <summary>
        /// Starts empty rather than null, but the submit and unfocus handlers still guard against
        /// null because the property setter accepts any value.
        /// </summary>
        string _UsernameText = string.Empty;
        string _ErrorDescriptionUsername;
        bool _IsEnableButton;
        readonly IDialogService _dialogService;
        readonly INavigationService _navigationService;
        readonly ISecurityService _securityService;
        readonly IErrorService _errorService;
        readonly ILoadingService _loadingService;
        readonly IPhoneDialerService _phoneDialerService;

        #region -- Public Properties --
        public int AtLeastCharacters { set => _AtLeastCharacters = value; }

        public string UsernameText { get => _UsernameText; set => _UsernameText = value; }

        public bool IsValidUsername { set => _IsValidUsername = value; }

        public string ErrorDescriptionUsername { get => _ErrorDescriptionUsername; set => _ErrorDescriptionUsername = value; }

        public bool IsEnableButton { get => _IsEnableButton; set => _IsEnableButton = value; }

        #endregion

        #region -- Constructor --
        /// <summary>
        /// Only stores the injected services; no argument is checked, so a null service fails later
        /// when a command first uses it.
        /// </summary>
        public ForgotPasswordViewModel(INavigationService navigationService,
                                       IDialogService dialogService,
                                       ISecurityService securityService,
                                       ILoadingService loadingService,
                                       IErrorService errorService,
                                       IPhoneDialerService phoneDialerService)
        {
            _dialogService = dialogService;
            _navigationService = navigationService;
            _securityService = securityService;
            _loadingService = loadingService;
            _errorService = errorService;
            _phoneDialerService = phoneDialerService;
        }
        #endregion

        #region -- Commands --
        /// <summary>
        /// Auto-properties assigned only in InitializeCommands, so they are null before it runs;
        /// SubmitCommand relies on FakeUsernameCommand having been assigned in the same pass.
        /// </summary>
        public ICommand SubmitCommand { set; get; }
        public ICommand MissingPhoneCommand { set; get; }
        public ICommand FakeUsernameCommand { set; get; }
        public ICommand IsValidCommand { set; get; }
        public ICommand ValidateUsernameCommand { set; get; }
        public ICommand UnfocusedCommand { set; get; }
        public ICommand FocusedCommand { set; get; }
        #endregion

        #region -- Overrides --
        public override void InitializeCommands()
        {
            SubmitCommand = new Command(async () =>
            {
                // Trims outer whitespace and writes it back into the field, so later commands see
                // the trimmed name; inner spaces survive here and are stripped only from the copy
                // sent to the service, e.g. " jo hn " is stored as "jo hn" (length 5) and sent as
                // "john".
                _UsernameText = (_UsernameText ?? string.Empty).TrimEnd().TrimStart();
                string data = _UsernameText.Replace(" ", "");

                // Length is measured on the trimmed text, inner spaces included, and must be
                // strictly below the maximum, so a name of exactly the maximum length takes the
                // alert branch.
                if (_UsernameText.Length > 0 && _UsernameText.Length < GlobalSetting.Instance.UsernameMaximumCharacters)
                {
                    var isValid = _securityService.ValidateUserName(data);
                    // With the flag on, the server's response type picks the outcome; with it off,
                    // only the local ValidateUserName result computed above decides.
                    if (JalvitorFeatureFlags.is_valid_username_stage_01)
                    {
                        var responseType = await _securityService.GetUsernameResponseType(data);
                        switch (responseType)
                        {
                            case Core.Utilities.Enumerations.ForgotUsernameEnum.Success:
                                await GetProfile();
                                break;
                            case Core.Utilities.Enumerations.ForgotUsernameEnum.Unsuccessful:
                                // An Unsuccessful response shows the same invalid-username popup
                                // as a failed local check.
                                FakeUsernameCommand.Execute(null);
                                break;
                            case Core.Utilities.Enumerations.ForgotUsernameEnum.FailureOops:
                                // Both failure cases open the same retry popup and differ only in
                                // the activity value passed to it; the popup's result is
                                // discarded.
                                _ = await _navigationService.NavigateModalPage<SomethingWentWrongWithRetryModalPopupView, ForgotUsernameParams>(new ForgotUsernameParams
                                {
                                    ModalPopupActivityEnum = Core.Utilities.Enumerations.ForgotUsernameActivityEnum.SomethingWentWrongWithRetryPopup
                                });
                                break;
                            case Core.Utilities.Enumerations.ForgotUsernameEnum.FailureVerifyPage:
                                _ = await _navigationService.NavigateModalPage<SomethingWentWrongWithRetryModalPopupView, ForgotUsernameParams>(new ForgotUsernameParams
                                {
                                    ModalPopupActivityEnum = Core.Utilities.Enumerations.ForgotUsernameActivityEnum.SomethingWentWrongWithRetryVerifyPage
                                });
                                break;
                            // Any other response type ends the submit silently, with no popup and
                            // no navigation.
                            default:
                                break;
                        }
                    }
                    else
                    {
                        if (isValid)
                        {
                            await GetProfile();
                        }
                        else
                        {
                            FakeUsernameCommand.Execute(null);
                        }
                    }
                }
                else
                {
                    _ = await _dialogService.ShowAlert(Constants.ForgotPassword.USERNAME_ALERT, Constants.ForgotPassword.INVALID_USERNAME_TITLE, Constants.MESSAGES.CTA_GENERIC);
                    // Only text longer than the maximum is cut back, e.g. with a maximum of 20 a
                    // 25-character name is cut to its first 20 characters after the alert; a name
                    // of exactly 20 stays as typed.
                    if (_UsernameText.Length > GlobalSetting.Instance.UsernameMaximumCharacters)
                    {
                        _UsernameText = _UsernameText.Substring(0, GlobalSetting.Instance.UsernameMaximumCharacters);
                    }
                }

            });

            MissingPhoneCommand = new Command(async () =>
            {
                var popupView = new ForgotCredentialsModalPopupView();

                var data = _UsernameText.Replace(" ", "");
                // The profile is looked up with inner spaces removed; only its two-step type is
                // read, and the success flag is not checked.
                var (IsSuccess, Profile) = await _securityService.GetProfile(data);

                // A missing profile or an unset two-step type falls into the same case as
                // NotEnrolled, so the not-enrolled wording appears whenever no enrolment is known.
                switch (Profile?.TwoStepType)
                {
                    case TwoStepType.NotEnrolled:
                    case null:
                        popupView.DialogModel = new DialogModel()
                        {
                            DialogType = DialogType.VostPhoneModal,
                            HasDefaultAction = false,
                            ButtonDefaultAction = new Command(() =>
                            {
                                // The call button closes all popups without awaiting and then
                                // starts the phone call, so dialing does not wait for the popups
                                // to finish closing.
                                Navigation.PopAllPopupAsync();
                                CallNumber();
                            }),
                            Title = Constants.ModalConstants.MISSING_PHONE_TITLE,
                            Description = Constants.ModalConstants.MISSING_PHONE_BODY,
                            Description2 = Constants.Voice.MISSING_PHONE_NOT_ENROLLED_L1,
                            Description3 = Constants.Voice.MISSING_PHONE_NOT_ENROLLED_L2,
                            Description4 = Constants.Voice.MISSING_PHONE_NOT_ENROLLED_L3,
                            Description5 = Constants.Voice.MISSING_PHONE_NOT_ENROLLED_L4,
                            ButtonText = Constants.ModalConstants.BUTTON_FORGOTUSERNAME_CALL_US,
                            ButtonColorText = "#007AC2"
                        };
                        break;
                    // Every enrolled two-step type shares this branch, which differs from the one
                    // above only in its four voice text lines.
                    default:
                        popupView.DialogModel = new DialogModel()
                        {
                            DialogType = DialogType.VostPhoneModal,
                            HasDefaultAction = false,
                            ButtonDefaultAction = new Command(() =>
                            {
                                Navigation.PopAllPopupAsync();
                                CallNumber();
                            }),
                            Title = Constants.ModalConstants.MISSING_PHONE_TITLE,
                            Description = Constants.ModalConstants.MISSING_PHONE_BODY,
                            Description2 = Constants.Voice.MISSING_PHONE_ENROLLED_L1,
                            Description3 = Constants.Voice.MISSING_PHONE_ENROLLED_L2,
                            Description4 = Constants.Voice.MISSING_PHONE_ENROLLED_L3,
                            Description5 = Constants.Voice.MISSING_PHONE_ENROLLED_L4,
                            ButtonText = Constants.ModalConstants.BUTTON_FORGOTUSERNAME_CALL_US,
                            ButtonColorText = "#007AC2"
                        };
                        break;
                }

                // Clearing existing popups first keeps this dialog from stacking on a popup that
                // is still open, such as the invalid-username one.
                await Navigation.PopAllPopupAsync();
                await Navigation.PushPopupAsync(popupView);
            });

            FakeUsernameCommand = new Command(async () =>
            {
                var popupView = new ForgotPasswordModalPopupView();
                // The button just closes all popups, returning the user to the entry to retype the
                // name.
                popupView.DialogModel = new DialogModel()
                {
                    DialogType = DialogType.GreySquare,
                    ImageAsset = "img_username_illo.png",
                    HasDefaultAction = false,
                    ButtonDefaultAction = new Command(async () =>
                    {
                        await Navigation.PopAllPopupAsync();
                    }),
                    Title = Constants.ModalConstants.INVALID_USERNAME_TITLE,
                    Description = Constants.ModalConstants.INVALID_USERNAME_DESCRIPTION,
                    Description2 = Constants.ModalConstants.INVALID_USERNAME_DOUBLE_CHECK_DESCRIPTION,
                    ButtonText = Constants.ModalConstants.BUTTON_VALID_USERNAME
                };
                await Navigation.PopAllPopupAsync();
                await Navigation.PushPopupAsync(popupView);
            });

            IsValidCommand = new Command(async () =>
            {

                var data = _UsernameText.Replace(" ", "");
                var isValid = _securityService.ValidateUserName(data);

                // The button is enabled for any non-empty stripped text, whatever the service
                // says; e.g. "   " strips to "" and enables only if ValidateUserName("") returns
                // true.
                if (isValid || data.Length > 0)
                {
                    IsEnableButton = true;
                    LoginButtonColor = (Color)Application.Current.Resources["Primary"];
                    AtLeastCharacters = 6;
                    IsValidUsername = false;
                    ErrorDescriptionUsername = "";
                }
                else
                {
                    IsEnableButton = false;
                    LoginButtonColor = (Color)Application.Current.Resources["BackgroundDisabled"];
                    AtLeastCharacters = 0;
                    IsValidUsername = true;
                    // Only the failing branch sets the filter state, so a later valid entry keeps
                    // the Error state until the unfocus or focus command changes it.
                    bindingUsername.FilterState = Core.Utilities.Enumerations.EntriesMasksEnum.Error;
                    ErrorDescriptionUsername = Constants.ForgotPassword.INVALID_USERNAME_ERROR;
                }


            });

            ValidateUsernameCommand = new Command(async (prm) =>
            {
                // The parameter is cast with as, so anything other than a Label reaches the
                // overlay initializer as null.
                var value = prm as Xamarin.Forms.Label;
                await GlobalSetting.Instance.Overlays.ForgotSoftTokenOverlay.InitializeForgotSoftTokenAsync(value);
                // Pushed on top of whatever popups are open, unlike the missing-phone and
                // invalid-name popups, which clear the stack first.
                await Navigation.PushPopupAsync(new ForgotSoftTokenModalPopupView());
            });


            UnfocusedCommand = new Command(() =>
            {

                // Null-safe, unlike the edit-time check, because losing focus may happen before
                // any text is set.
                var data = (_UsernameText ?? string.Empty).Replace(" ", "");
                var isValid = _securityService.ValidateUserName(data);

                if (!isValid)
                {
                    bindingUsername.FilterState = Core.Utilities.Enumerations.EntriesMasksEnum.Error;

                    // Text over the maximum still gets the Error state but an empty message, e.g.
                    // with a maximum of 20 a 25-character invalid name turns red without text.
                    if (data.Length <= GlobalSetting.Instance.UsernameMaximumCharacters)
                    {
                        ErrorDescriptionUsername = Constants.ForgotPassword.INVALID_USERNAME_ERROR;
                    }
                    else
                    {
                        ErrorDescriptionUsername = "";
                    }
                }
                else
                {
                    // A valid name resets the entry to its Empty filter state and clears any
                    // earlier message.
                    bindingUsername.FilterState = Core.Utilities.Enumerations.EntriesMasksEnum.Empty;
                    ErrorDescriptionUsername = "";
                }
            });

            // Focusing always replaces any Error state, so the red state only returns on the next
            // unfocus or failed edit check.
            FocusedCommand = new Command(() => bindingUsername.FilterState = Core.Utilities.Enumerations.EntriesMasksEnum.Focused);

        }

        public async override void OnNavigating<TParam>(TParam parameter)
        {
            // The one-millisecond delay only yields; the navigation parameter is not read.
            await Task.Delay(1);
        }
        #endregion

        #region -- Private Helpers --

        private void SetTitleActionBar()
        {
            var title = new Label
            {
                Text = Constants.ForgotPassword.FORGOT_PASSWORD_VIEW_TITLE,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.TextCenter,
                FontSize = 20,
            };

            // Bound as a dynamic resource so the title color follows later changes to that theme
            // entry rather than being copied once.
            title.SetDynamicResource(Label.TextColorProperty, "JalvitorDarkPrimaryNeutral");
            GlobalSetting.Instance.Overlays.UsernameOverlay
                .SetTitleActionBar(title);
        }

        void SetActiveButton()
        {
            // Uses only emptiness, without the service check, e.g. "a" enables the button and null
            // or "" disables it.
            IsEnableButton = !string.IsNullOrEmpty(_UsernameText);
            LoginButtonColor = _IsEnableButton ? (Color)Application.Current.Resources["Primary"] : (Color)Application.Current.Resources["BackgroundDisabled"];
        }
        #endregion
    }
}
