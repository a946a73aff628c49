using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Settings;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Xamarin.Forms;
using app = Jalvitor.Udb.Mobile.Core.Environment.Application;

namespace Jalvitor.Udb.Mobile.ViewModels.Settings
{
    public sealed partial class SignInPreferencesViewModel
    {
        private bool _isFaceIdEnabled;
        private bool _isTouchIdEnabled;
        private bool _isFromIdToggle;
        private bool _isTouchIdChosen;
        private bool _isFaceIdChosen;
        private bool _isVisibleForgetVoiceSignInPopup;
        private string _userName;
        private string _deviceTypeName;
        private SignInPreferenceType _signInPreferenceCurrentChoice;
        private SignInPreferenceType _signInPrefSplash;
        private SignInPreferenceType _signInPrefCurrentChoice;

        /// <summary>
        /// The signed-in session the screen reads: the user id the sign-in kept and the UDB client's headers.
        /// </summary>
        private readonly SignInSession _session = new SignInSession();

        /// <summary>
        /// Enrols this device's biometrics for the user: the device's check, then the device paired on the back end.
        /// </summary>
        private readonly UdbUserIntegrationClient _udbUserIntegrationClient = new UdbUserIntegrationClient();
        private UdbUserIntegrationClient _udbIntegrationHelper => _udbUserIntegrationClient;

        /// <summary>The device's biometric's name (FaceID on iOS).</summary>
        public string DeviceTypeName { get => _deviceTypeName; set => Set(ref _deviceTypeName, value); }

        public bool IsVisibleForgetVoiceSignInPopup { get => _isVisibleForgetVoiceSignInPopup; set => Set(ref _isVisibleForgetVoiceSignInPopup, value); }

        /// <summary>Where the back button returns to (the navigation's root unless set).</summary>
        public NavigationStackPopTo GoBackTo { get; set; }

        /// <summary>
        /// The PIN row, chosen while no biometric is: the choice saved, and the row that stands for the PIN.
        /// </summary>
        private (SignInPreferenceType Choice, FullScreenListItem PinChoice) DefaultPinChoiceSetup(SignInPreferenceType choice)
        {
            _signInPrefCurrentChoice = choice;
            SignInPrefCurrentChoice = choice;
            SignInPrefSplash = choice;
            return (choice, new FullScreenListItem
            {
                Title = nameof(SignInPreferenceType.Pin),
                AutomationID = nameof(SignInPreferenceType.Pin),
                IsSelected = choice == SignInPreferenceType.Pin,
                IsEnabled = true
            });
        }

        /// <summary>
        /// The choices shown: the PIN, then the device's biometric (Face ID where the device has it, else Touch),
        /// with its switch (its prompt the iOS message, or the device's name elsewhere).
        /// </summary>
        private void DefaultList(FullScreenListItem pinChoice)
        {
            var biometric = _fingerPrintService.HasFaceId() ? StringConstants.FaceID : StringConstants.Touch;
            var biometricType = biometric == StringConstants.Touch ? SignInPreferenceType.Touch : SignInPreferenceType.FaceID;
            var toggled = _signInPrefCurrentChoice == biometricType;
            var choices = new ObservableCollection<FullScreenListItem>
            {
                pinChoice,
                new FullScreenListItem { Title = biometric, AutomationID = biometric, IsSelected = toggled, IsEnabled = true }
            };
            var toggles = new ObservableCollection<SignInPrefModel>
            {
                new SignInPrefModel
                {
                    SignInPreference = biometricType,
                    PromptType = biometric == StringConstants.Touch ? (app.RunningOniOs ? "Message" : DeviceTypeName) : biometric,
                    ActionTitle = biometric,
                    Item = biometric,
                    TestAutomationId = biometric + "Switch",
                    IsOptionToggled = toggled,
                    IsOptionEnabled = true,
                    CanCallEvent = true
                }
            };
            Device.BeginInvokeOnMainThread(() =>
            {
                SignInChoiceCollection = choices;
                SignInPrefCollection = toggles;
            });
        }

        /// <summary>
        /// A biometric that could not be enrolled is turned off again: the PIN is the choice saved and shown.
        /// </summary>
        private void DisableTouchIdAndChoice(FullScreenListItem choice, FullScreenListItem voiceIdChoice, SignInPrefModel voiceIdToggle)
        {
            _preferencesService.Set(PreferenceConstants.SigninPrefChoice, (int)SignInPreferenceType.Pin);
            if (choice != null)
                choice.IsSelected = false;
            if (voiceIdToggle != null)
                voiceIdToggle.IsOptionEnabled = true;
            CreateList();
        }

        /// <summary>
        /// The voice sign-in's first use records the voice: no recorder stands in the build, so it is told and
        /// the PIN kept.
        /// </summary>
        private void FirstUseVoiceIdPopup()
        {
            _preferencesService.Set(PreferenceConstants.SigninPrefChoice, (int)SignInPreferenceType.Pin);
            AppContainer.Instance.Resolve<IErrorService>().ShowRootErrorPage($"No page is mapped for {nameof(SignInPreferenceType.VoiceID)}");
            CreateList();
        }

        /// <summary>
        /// The signed-in session as the screen reads it.
        /// </summary>
        private sealed class SignInSession
        {
            public SignInSession UserSession => this;
            public SignInSession UserProfile => this;
            public string LoginId => AppContainer.Instance.Resolve<IPreferencesService>().Get(Constants.Common.LastEmail, string.Empty);
            public IDictionary<string, string> AuthResponses => AppContainer.Instance.Resolve<IUdbManagerService>().GetHeaders();
        }
    }
}
