using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Settings;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using app = Jalvitor.Udb.Mobile.Core.Environment.Application;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Settings
{
    public sealed partial class SignInPreferencesViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Properties
        
        private int _biometricsAttempt;
        private ObservableCollection<SignInPrefModel> _signInPrefChoices;
        private ObservableCollection<FullScreenListItem> _signInChoiceCollection;
        private readonly IToastService _toastService;
        private readonly IPreferencesService _preferencesService;
        private readonly IFingerPrintIntegrationHelper _fingerPrintIntegrationHelper;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly IFingerPrintService _fingerPrintService;
        private readonly IXamarinFormsDevice _xamarinFormsDevice;
        private readonly IDependencyService _dependencyService;
        private readonly IErrorService _errorService;
        private readonly IVoiceIdIntegrationHelper _voiceIdIntegrationHelper;
        private readonly IResourceManager _resourceManager;
        private int userId;
        private readonly bool _isVoiceIDSuccess;
        private ICommand _toggledCommand;
        private ICommand _backButton;
        #endregion

        #region Public Properties
        public bool IsFaceIdEnabled { set => Set(ref _isFaceIdEnabled, value); }
        public bool IsTouchIdEnabled { set => Set(ref _isTouchIdEnabled, value); }
        private bool _fromIntercepts;
        
        #region Device + App Properties

        private string PleaseTryAgainFailureText =>
            _resourceManager.ProfileResourceDictionary[LocalizationResourceKeysStaticData.Please_try_again] as
                string;

        #endregion

        #region Data-Bindable Properties

        public ObservableCollection<SignInPrefModel> SignInPrefCollection
        {
            get => _signInPrefChoices;
            set => Set(ref _signInPrefChoices, value);
        }

        public ObservableCollection<FullScreenListItem> SignInChoiceCollection
        {
            get => _signInChoiceCollection;
            set => Set(ref _signInChoiceCollection, value);
        }

        public bool FromIntercepts
        {
            set => Set(ref _fromIntercepts, value);
        }

        #endregion

        #region User-Specific Setting

        public SignInPreferenceType SignInPrefCurrentChoice
        {
            set => Set(ref _signInPreferenceCurrentChoice, value);
        }
        
        public SignInPreferenceType SignInPrefSplash
        {
            set => Set(ref _signInPrefSplash, value);
        }

        #endregion

        #region ICommand

        // Set the ICommands
        public ICommand ToggledCommand { get => _toggledCommand; set => Set(ref _toggledCommand, value); }
        public ICommand BackButton { get => _backButton; set => Set(ref _backButton, value); }

        #endregion

        #endregion

        #region Constructor

        public SignInPreferencesViewModel(IToastService toastService, INavigationService navigationService,
            IPreferencesService preferencesService, IFingerPrintIntegrationHelper fingerPrintIntegrationHelper,
            ILoadingService loadingService, IFingerPrintService fingerPrintService, IXamarinFormsDevice xamarinFormsDevice, IDependencyService dependencyService, IErrorService errorService, IVoiceIdIntegrationHelper voiceIdIntegrationHelper, IResourceManager resourceManager)
        {
            #region Services/Integration Classes

            _toastService = toastService;
            _navigationService = navigationService;
            _preferencesService = preferencesService;
            _fingerPrintIntegrationHelper = fingerPrintIntegrationHelper;
            _loadingService = loadingService;
            _fingerPrintService = fingerPrintService;
            _xamarinFormsDevice = xamarinFormsDevice;
            _dependencyService = dependencyService;
            _errorService = errorService;
            _voiceIdIntegrationHelper = voiceIdIntegrationHelper;
            _resourceManager = resourceManager;

            #endregion
        }

        #endregion

        #region Override Methods

        #region Initialize

        public override void Initialize()
        {
            DeviceTypeName = app.RunningOniOs
                ? StringConstants.FaceID
                : app.RunningOnAndroid
                    ? StringConstants.FingerPrint
                    : StringConstants.Touch;

            IsTouchIdEnabled = true;
            IsFaceIdEnabled = true;

            _userName = _session.UserSession.UserProfile.LoginId;
            _udbUserIntegrationClient.AuthTokens = _session.UserSession.AuthResponses;

            InitializeCommands();
            CreateList();
        }

        public override void InitializeCommands()
        {
            void BackButtonNavigation()
            {
                IsVisibleForgetVoiceSignInPopup = false;
                _loadingService.LoadingOff();
                _navigationService.PopOrNavigate(GoBackTo != default ? GoBackTo : NavigationStackPopTo.PopToRoot,
                    NavigationType.Default);
            }

            BackButton = new Command(BackButtonNavigation);

            void ToggleSwitchOnOff(object choice)
            {
                SignInPrefModel voiceIdToggle;
                SignInPrefModel touchIdToggle;
                SignInPrefModel faceIdToggle;
                FullScreenListItem voiceIdChoice;
                FullScreenListItem touchIdChoice;
                FullScreenListItem faceIdChoice;

                if (_xamarinFormsDevice.RuntimePlatform == Device.iOS) //iOS
                {
                    touchIdToggle = _signInPrefChoices.FirstOrDefault(f => f.PromptType == "Message");
                    faceIdToggle = _signInPrefChoices.FirstOrDefault(f =>
                                                                           f.PromptType == nameof(SignInPreferenceType
                                                                               .FaceID)) ??
                                   _signInPrefChoices.FirstOrDefault(f => f.PromptType == "Message");
                    voiceIdToggle = _signInPrefChoices.FirstOrDefault(f => f.PromptType == nameof(SignInPreferenceType.VoiceID));
                    voiceIdChoice = _signInChoiceCollection.FirstOrDefault(
                        f => f.Title == nameof(SignInPreferenceType.VoiceID));
                    touchIdChoice = _signInChoiceCollection.FirstOrDefault(f => 
                                                                              f.Title == StringConstants.Touch);
                    faceIdChoice = _signInChoiceCollection.FirstOrDefault(f =>
                                                                             f.Title == nameof(SignInPreferenceType
                                                                                 .FaceID)) ??
                                   _signInChoiceCollection.FirstOrDefault(f => f.Title == StringConstants.Touch);
                }
                else //Android
                {
                    touchIdToggle = _signInPrefChoices.FirstOrDefault(f => 
                                                                            f.PromptType == DeviceTypeName);
                    faceIdToggle = _signInPrefChoices.FirstOrDefault(f =>
                                                                           f.PromptType == nameof(SignInPreferenceType
                                                                               .FaceID)) ??
                                   _signInPrefChoices.FirstOrDefault(f => f.PromptType == DeviceTypeName);
                    voiceIdToggle = _signInPrefChoices.FirstOrDefault(f => f.PromptType == nameof(SignInPreferenceType.VoiceID));
                    voiceIdChoice = _signInChoiceCollection.FirstOrDefault(
                        f => f.Title == nameof(SignInPreferenceType.VoiceID));
                    touchIdChoice = _signInChoiceCollection.FirstOrDefault(
                        f => f.Title == DeviceTypeName);
                    faceIdChoice = _signInChoiceCollection.FirstOrDefault(f =>
                                                                             f.Title == nameof(SignInPreferenceType
                                                                                 .FaceID)) ??
                                   _signInChoiceCollection.FirstOrDefault(f => f.Title == StringConstants.Touch);
                }
                
                switch (choice)
                {
                    case nameof(SignInPreferenceType.VoiceID):
                        SignInPreferenceType.VoiceID.TrySetPreferences(_preferencesService, out var voiceIdPreference);

                        if (voiceIdPreference == SignInPreferenceType.VoiceID)
                        {
                            FirstUseVoiceIdPopup();
                        }
                        break;
                    
                    case "Touch":
                        SignInPreferenceType.Touch.TrySetPreferences(_preferencesService, out var touchPreference);
                        
                        if (touchPreference == SignInPreferenceType.Touch)
                        {
                            Task.Run(async () =>
                            {
                                await Device.InvokeOnMainThreadAsync(() =>
                                {
                                    _isFromIdToggle = true;
                                    _loadingService.LoadingOn();
                                });

                                try
                                {
                                    int? enrollUserResult =
                                        await _udbIntegrationHelper.EnrollUser();

                                    switch (enrollUserResult ?? 0)
                                    {
                                        case 0: //0 if there was some error with enrolls
                                            DisableTouchIdAndChoice(
                                                touchIdChoice,
                                                voiceIdChoice,
                                                voiceIdToggle);
                                            break;
                                        case 1: //1 if it was success
                                            CreateList();
                                            break;
                                        case 2: //2 if it is already enrolled
                                            break;
                                        case 3: //3 if it is not enrolled/timed out
                                            _errorService.AddErrorMessages(PleaseTryAgainFailureText).DisplayErrors();
                                            DisableTouchIdAndChoice(
                                                touchIdChoice,
                                                voiceIdChoice,
                                                voiceIdToggle);
                                            break;
                                        default:
                                            DisableTouchIdAndChoice(
                                                touchIdChoice,
                                                voiceIdChoice,
                                                voiceIdToggle);
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DisableTouchIdAndChoice(
                                        touchIdChoice,
                                        voiceIdChoice,
                                        voiceIdToggle);
#if DEBUG
                                    throw ex;
#endif
                                }
                                finally
                                {
                                    await Device.InvokeOnMainThreadAsync(() =>
                                    {
                                        _isFromIdToggle = false;
                                        _loadingService.LoadingOff();
                                    });
                                }
                            });
                        }
                        break;
                    case "FaceID":
                        SignInPreferenceType.FaceID.TrySetPreferences(_preferencesService, out var faceIdPreference);
                        
                        if (faceIdPreference == SignInPreferenceType.FaceID)
                        {
                            Task.Run(async () =>
                            {
                                await Device.InvokeOnMainThreadAsync(() =>
                                {
                                    _isFromIdToggle = true;
                                    _loadingService.LoadingOn();
                                });

                                try
                                {
                                    int? enrollUserResult =
                                        await _udbIntegrationHelper.EnrollUser();

                                    switch (enrollUserResult ?? 0)
                                    {
                                        case 0: //0 if there was some error with enrolls
                                            DisableTouchIdAndChoice(
                                                faceIdChoice,
                                                voiceIdChoice,
                                                voiceIdToggle);
                                            break;
                                        case 1: //1 if it was success
                                            CreateList();
                                            break;
                                        case 2: //2 if it is already enrolled
                                            break;
                                        case 3: //3 if it is not enrolled/timed out
                                            _errorService.AddErrorMessages(PleaseTryAgainFailureText).DisplayErrors();
                                            DisableTouchIdAndChoice(
                                                faceIdChoice,
                                                voiceIdChoice,
                                                voiceIdToggle);
                                            break;
                                        default:
                                            DisableTouchIdAndChoice(
                                                faceIdChoice,
                                                voiceIdChoice,
                                                voiceIdToggle);
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DisableTouchIdAndChoice(
                                        faceIdChoice,
                                        voiceIdChoice,
                                        voiceIdToggle);
#if DEBUG
                                    throw ex;
#endif
                                }
                                finally
                                {
                                    await Device.InvokeOnMainThreadAsync(() =>
                                    {
                                        _isFromIdToggle = false;
                                        _loadingService.LoadingOff();
                                    });
                                }
                            });
                        }
                        
                        break;
                }
            }

            ToggledCommand = new Command(ToggleSwitchOnOff);
        }

        #endregion

        #region OnNavigatingBack

        public override void OnNavigatingBack<TParam>(TParam parameter)
        {
        }

        #endregion

        #region OnAppearing

        public override void OnAppearing()
        {
            _isTouchIdChosen = false;
            _isFaceIdChosen = false;

            if (_fingerPrintIntegrationHelper is FingerPrintIntegrationHelper fingerPrintIntegrationHelper)
            {
                fingerPrintIntegrationHelper.TouchIdTimedOut += AppOnTouchIdTimedOut;
            }
        }
        
        private void AppOnTouchIdTimedOut(object sender, bool e)
        {
            _navigationService.GoToSettings();
        }

        #endregion

        #region OnDisappearing

        public override void OnDisappearing()
        {
            if (_fingerPrintIntegrationHelper is FingerPrintIntegrationHelper fingerPrintIntegrationHelper)
            {
                fingerPrintIntegrationHelper.TouchIdTimedOut -= AppOnTouchIdTimedOut;
            }
        }

        #endregion

        #endregion

        #region Public Methods
        
        #region T - SignInPreferencesViewModelTests

        #region T - CreateList

        public void CreateList()
        {
            SignInPreferenceType signInPreferenceChoice;
            
            if (_preferencesService.IsKeySet(PreferenceConstants.SigninPrefChoice))
            {
                var choice = _preferencesService.Get(PreferenceConstants.SigninPrefChoice, PreferenceConstants.SigninPrefChoiceDefault);
                signInPreferenceChoice = (SignInPreferenceType) choice;
            }
            else 
            {
                signInPreferenceChoice = SignInPreferenceType.Pin;
                _preferencesService.Set(PreferenceConstants.SigninPrefChoice, (int)signInPreferenceChoice);
            }
            
            var (_, pinChoice) = DefaultPinChoiceSetup(signInPreferenceChoice);
            DefaultList(pinChoice);
        }

        #endregion

        #region T - UdbUserApi

        public void GetUdbUser(string udbUser)
        {
            udbUser.Equals(_userName);
        }
        
        #endregion

        #endregion

        #region OpenIdCommand

        private async void OpenIdCommand(SignInPrefModel signInPrefModel)
        {
            _loadingService.LoadingOn();
            try
            {
                _signInPrefCurrentChoice = signInPrefModel.SignInPreferenceType;
            }
            catch
            {
                // ignored
            }
            finally
            {
                _loadingService.LoadingOff();
            }
        }
        #endregion

        #endregion

        #region LoadEvent
        public void OnLoad() { }
        #endregion

        #region IQueryAttributable  

        public void ApplyQueryAttributes(IDictionary<string, string> query) { }

        #endregion
    }
}
