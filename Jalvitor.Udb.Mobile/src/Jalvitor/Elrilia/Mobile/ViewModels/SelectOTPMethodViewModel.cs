/*
 * Lets a user in a password reset choose where a one-time passcode is sent, then requests it.
 * OnNavigating takes the reset response, stores the username, email and serialized response in
 * preferences, and builds an email card, a text-message card or both. NextCommand runs
 * ExecutedMethod on the selected card, which asks the security service for a text or email
 * passcode, or reuses the stored one. It then opens the passcode entry page with a serialized
 * SelectOtpParam. OnNavigating must run before NextCommand, because ExecutedMethod reads the reset
 * response it saved.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Windows.Input;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;
using Jalvitor.Elrilia.Mobile.Core.Models.Constants;
using Jalvitor.Elrilia.Mobile.Core.Utilities.GlobalStates;
using Jalvitor.FinancialPortal.Client.Exceptions;
using Jalvitor.Elrilia.Mobile.Models.OtpMethodSelector;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Routes = Jalvitor.Udb.Mobile.Core.Routes;
using NavigationType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.NavigationType;
using ResetPasswordForgotUsernameViewModel = Jalvitor.Udb.Mobile.ViewModels.ForgotPasswordViewModel;
using EnterOTPViewModel = Jalvitor.Udb.Mobile.ViewModels.OTPViewModel;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    public sealed class SelectOTPMethodViewModel : BaseViewModel
    {
        INavigationService _navigationService;
        ILoadingService _loadingService;
        IErrorService _errorService;
        IPreferencesService _preferencesService;
        ISecurityService _securityService;
        /// <summary>
        /// Reset response from navigation. ExecutedMethod reads its Username, Otp and
        /// HighestStepCompleted, so it must be set before NextCommand runs.
        /// </summary>
        ElriliaResetPasswordResponse _elriliaReset;
        ObservableRangeCollection<SelectorCardObservableModel> selectorCardObservableModels = new ObservableRangeCollection<SelectorCardObservableModel>();
        /// <summary>
        /// Current card selection. ExecutedMethod uses only its first item, so the selection needs
        /// at least one card when NextCommand runs.
        /// </summary>
        ObservableRangeCollection<SelectorCardObservableModel> _selectedItems;
        bool _isEnableButton;
        /// <summary>
        /// Masked phone number shown on the text card. It is kept between navigations, so a later
        /// number too short to mask shows the earlier value, or null the first time.
        /// </summary>
        string CellPhoneNumberFormated;
        /// <summary>
        /// Assigning a new collection raises PropertyChanged, whereas OnNavigating swaps the
        /// contents in place with ReplaceRange.
        /// </summary>
        public ObservableRangeCollection<SelectorCardObservableModel> SelectorCardObservableModels { set { selectorCardObservableModels = value; OnPropertyChanged(); } get => selectorCardObservableModels; }
        public ObservableRangeCollection<SelectorCardObservableModel> SelectedItems { set => SetProperty(ref _selectedItems, value, OnPropertyChanged); get => _selectedItems; }
        public bool IsEnableButton { set { _isEnableButton = value; OnPropertyChanged(); } get => _isEnableButton; }
        public ICommand NextCommand { set; get; }
        public ICommand GoToLoginCommand { set; get; }

        /// <summary>
        /// Only stores the services; the commands come from InitializeCommands and the cards from
        /// OnNavigating.
        /// </summary>
        public SelectOTPMethodViewModel(INavigationService navigationService,                                   
                                        ILoadingService loadingService,
                                        ISecurityService securityService,
                                        IErrorService errorService,
                                        IPreferencesService preferencesService)
        {
            _navigationService = navigationService;
            _loadingService = loadingService;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _securityService = securityService;
        }


        /// <summary>
        /// The commands are built here rather than in the constructor, so both are null until
        /// InitializeCommands runs.
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();

            NextCommand = new Command<object>(ExecutedMethod);
            GoToLoginCommand = new Command(async () =>
            {
                await _navigationService.NavigateAndRemovePreviousPagesAsync("../");
            });
        }

        /// <summary>
        /// Although the method is async void, nothing in it awaits, so all of it finishes before it
        /// returns.
        /// </summary>
        public override async void OnNavigating<TParam>(TParam parameter)
        {
            base.OnNavigating(parameter);
            // A parameter of any other type leaves _elriliaReset null. The stored username is
            // then null and the redo-reset flag is cleared.
            _elriliaReset = parameter as ElriliaResetPasswordResponse;

            SaveUsername(_elriliaReset?.Username);

            // This creates a new AuthenticationRequest
            if (_elriliaReset is not null)
            {
                // The serialized reset response is stored under AuthenticationRequest;
                // ExecutedMethod overwrites that key with the passcode challenge once one is
                // obtained.
                _preferencesService.SetValue(PreferencesConstants.ForgotPasswordEmail, _elriliaReset.Email);
                _preferencesService.SetValue(PreferencesConstants.AuthenticationRequest, JsonConvert.SerializeObject(_elriliaReset));

                // The phone is masked as "(first three) ***-(last four)", so "5551234567" gives
                // "(555) ***-4567". A number shorter than four characters keeps the previous mask.
                if (!string.IsNullOrEmpty(_elriliaReset.CellPhoneNumber) && _elriliaReset.CellPhoneNumber.Length >= 4)
                {
                    string firstFourDigits = _elriliaReset.CellPhoneNumber.Substring(0, 3);
                    string secondFourDigits = _elriliaReset.CellPhoneNumber.Substring(_elriliaReset.CellPhoneNumber.Length - 4);
                    CellPhoneNumberFormated = "(" + firstFourDigits + ") ***-" + secondFourDigits;
                }

                try
                {
                    // The cards follow CheckEmail and CheckSMS: both true gives the email card
                    // then the text card, one true gives that card alone, and neither still gives
                    // the email card.
                    bool emailExist = Core.Utilities.PhysicalPropertyDecision.CheckEmail(_elriliaReset.Email);
                    bool textExist = Core.Utilities.PhysicalPropertyDecision.CheckSMS(_elriliaReset.CellPhoneNumber);
                    List<SelectorCardObservableModel> list = new();

                    if (emailExist && textExist)
                    {
                        list = new()
                        {
                            new SelectorCardObservableModel
                            {
                                PrimaryOtpLabel = "Email Passcode",
                                SecondaryOtpLabel = _elriliaReset.Email,
                                IconSource = "ic_baseline_email.png",
                                RowHeight = 8,
                                Id = SelectCardIconType.Email,
                            },
                            new SelectorCardObservableModel
                            {
                                PrimaryOtpLabel = "Text Message Passcode",
                                SecondaryOtpLabel = CellPhoneNumberFormated,
                                IconSource = "ic_baseline_textsms.png",
                                RowHeight = 8,
                                Id = SelectCardIconType.Phone,
                            }
                        };
                    }
                    else
                    {
                        if (emailExist)
                        {
                            list = new()
                            {
                                new SelectorCardObservableModel
                                {
                                    PrimaryOtpLabel = "Email Passcode",
                                    SecondaryOtpLabel = _elriliaReset.Email,
                                    IconSource = "ic_baseline_email.png",
                                    RowHeight = 8,
                                    Id = SelectCardIconType.Email,
                                }
                            };
                        }
                        else if (textExist)
                        {
                            list = new()
                            {
                                new SelectorCardObservableModel
                                {
                                    PrimaryOtpLabel = "Text Message Passcode",
                                    SecondaryOtpLabel = CellPhoneNumberFormated,
                                    IconSource = "ic_baseline_textsms.png",
                                    RowHeight = 8,
                                    Id = SelectCardIconType.Phone,
                                }
                            };
                        }
                        else
                        {
                            list = new()
                            {
                                new SelectorCardObservableModel
                                {
                                    PrimaryOtpLabel = "Email Passcode",
                                    SecondaryOtpLabel = _elriliaReset.Email,
                                    IconSource = "ic_baseline_email.png",
                                    RowHeight = 8,
                                    Id = SelectCardIconType.Email,
                                }
                            };
                        }
                    }
                    // ReplaceRange swaps the cards in one step. If anything above throws, the old
                    // cards stay and only an event is tracked.
                    SelectorCardObservableModels.ReplaceRange(list);
                } catch (Exception ex)
                {
                    var properties = new Dictionary<string, string>
                    {
                        { "Outputted Exception", ex.ToString() },
                        { "ErrorMessage", "There was an error getting data from elrilia" },
                    };
                    AppCenter.TrackEvent("SelectOTPMethodViewModel OnNavigating ", properties);
                }
            }
            else
            {
                _preferencesService.ClearValue(PreferencesConstants.RedoReset);
            }
        }

        /// <summary>
        /// This method saves the username into the preferences so it can be used by other screens.
        /// </summary>
        /// <param name="username">The user's username from the previous ViewModel.</param>
        void SaveUsername(string? username)
        {
            _preferencesService.SetValue(PreferencesConstants.Username, username);
        }

        /// <summary>
        /// NextCommand handler: obtains a passcode challenge for the selected card and opens the
        /// entry page, or else shows the too-many-requests page or a validation alert. RedoReset is
        /// cleared first, so it is true afterwards only when the stored-passcode path below sets
        /// it.
        /// </summary>
        async void ExecutedMethod(object obj)
        {
            _preferencesService.ClearValue(PreferencesConstants.RedoReset);
            bool redoReset = false; // Lets the User interact with this page to choose a new OTP method without calling ELRILIA Prepare every time
            
            // The as-cast gives null when the highest stored step response is of another type; the
            // value is read only in the stored-passcode path.
            ElriliaConfirmPasswordResetResponse highestStepResponse = PasswordResetSecurityService.GetHighestStepResponse() as ElriliaConfirmPasswordResetResponse;
            ElriliaForgotPasswordOtpRequest forgotPasswordOtpRequest = new ElriliaForgotPasswordOtpRequest(_elriliaReset.Username);
            ElriliaOtpChallengeResponse elriliaAuthenticateUsernameResponse;
            // Only the first selected card decides the channel: Phone takes the text path, and any
            // other Id takes the email path.
            if(SelectedItems[0].Id == SelectCardIconType.Phone)
            {
                try
                {
                    elriliaAuthenticateUsernameResponse = await _securityService.PrepareTextOtp(forgotPasswordOtpRequest);
                }
                catch (Exception e)
                {
                    // Text path: a bad-request message opens the too-many-requests page and stops.
                    // An EmailVerificationRequiredException supplies its Value as the challenge.
                    // Any other exception is rethrown out of this async void handler.
                    if (e.Message.Equals(ExceptionMessageConstants.BadRequest))
                    {
                        await _navigationService.NavigateToAsync(Routes.ResetPasswordTooManyRequest, NavigationType.Deep);
                        return;
                    }
                    else if (e is EmailVerificationRequiredException e1)
                        elriliaAuthenticateUsernameResponse = e1.Value;
                    else
                        throw e;
                }
            }
            else
            {
                // When IsAuthenticatedOnStep1LockedBefore holds for HighestStepCompleted, no email
                // request is sent. Instead, a challenge is built from the stored Otp and the
                // earlier ChallengeAttempts, and RedoReset is both stored and passed on as true.
                if (PasswordResetSecurityService.IsAuthenticatedOnStep1LockedBefore(_elriliaReset.HighestStepCompleted))
                {
                    _preferencesService.SetValue(PreferencesConstants.RedoReset, true);
                    redoReset = true;
                    elriliaAuthenticateUsernameResponse = new ElriliaOtpChallengeResponse();
                    elriliaAuthenticateUsernameResponse.Otp = _elriliaReset.Otp;
                    elriliaAuthenticateUsernameResponse.ChallengeAttempts = highestStepResponse.ChallengeAttempts;
                }
                else
                {
                    try
                    {
                        elriliaAuthenticateUsernameResponse = await _securityService.PrepareEmailOtp(forgotPasswordOtpRequest);
                    }
                    catch (Exception e)
                    {
                        // As on the text path, a bad request is read as too many OTP requests;
                        // any other error falls to the validation alert below.
                        if (e.Message.Equals(ExceptionMessageConstants.BadRequest))
                        {
                            await _navigationService.NavigateToAsync(Routes.ResetPasswordTooManyRequest, NavigationType.Deep);
                            return;
                        }
                        elriliaAuthenticateUsernameResponse = null;
                    }
                }
            }

            // On success, the challenge replaces the reset response under AuthenticationRequest,
            // and the username is stored again before navigation.
            if (elriliaAuthenticateUsernameResponse is not null)
            {
                _preferencesService.SetValue(PreferencesConstants.AuthenticationRequest, JsonConvert.SerializeObject(elriliaAuthenticateUsernameResponse));
                _preferencesService.SetValue(PreferencesConstants.Username, _elriliaReset.Username);

                var param = new SelectOtpParam
                {
                    PreviousPageViewModelType = typeof(ResetPasswordForgotUsernameViewModel),
                    NextPageViewModelType = typeof(EnterOTPViewModel),
                    OtpDeliveryMethod = (OtpDeliveryMethod)SelectedItems[0].Id,
                    RedoReset = redoReset,
                };

                try
                {
                    // The parameter travels as JSON under the key "SelectOtpParam" to the
                    // "EnterOTP" route. A failure here is only tracked as an event, and the page
                    // stays open.
                    var attributes = new Dictionary<string, string>()
                    {
                        { nameof(SelectOtpParam), JsonConvert.SerializeObject(param) },
                    };

                    await _navigationService.NavigateToAsync("EnterOTP", NavigationType.Deep, attributes);
                }
                catch (Exception ex)
                {
                    var properties = new Dictionary<string, string>
                    {
                        { "Outputted Exception", ex.ToString() },
                        { "ErrorMessage", "There was an error serilizaing json" },
                    };
                    AppCenter.TrackEvent("SelectOTPMethodViewModel at EnterOTP navigation ", properties);
                }
                return;
            }

            // Reached when the OTP service returned null or failed; a generic validation alert is
            // shown and the page stays open.
            _errorService.ChangeMessage(ErrorConstants.DefaultValidationError);
            _errorService.DisplayAlertForTransitionPages(ErrorConstants.ValidationTitle, _errorService.PopulateMessage());
            return;
        }
    }
}
