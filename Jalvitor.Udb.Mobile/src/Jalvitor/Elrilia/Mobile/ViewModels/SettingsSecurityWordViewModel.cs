/*
 * Drives a settings page where the user sets a security word and a hint for it. Commands built in
 * InitializeCommands route focus and unfocus events: focusing either field clears both error
 * flags, and leaving a field validates that field and then recomputes whether Save is enabled.
 * Each validator writes an error message and a flag that is true while its error applies.
 * ValidateEnableButton reads those flags through their backing fields, together with the raw text
 * of both fields, and SaveCommand runs SaveCommandAction asynchronously.
 */
using Jalvitor.Elrilia.Mobile.Core;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Elrilia.Mobile.Resources;
using System;
using System.Threading;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Settings;
using IElriliaProfileService = Jalvitor.Udb.Client.Services.IUdbProfileService;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    public sealed partial class SettingsSecurityWordViewModel : BaseViewModel
    {

        #region Properties

        /// <summary>
        /// The validators and ValidateEnableButton read these backing fields directly; the public
        /// setters only store values through SetProperty.
        /// </summary>
        string _securityWord;
        string _securityHint;
        string _securityWordErrorMessage;
        string _securityWordHintErrorMessage;
        SecurityWordRequest _passwordRequest;
        CancellationToken _cancelToken;
        bool _enableSaveButton;
        /// <summary>
        /// FocusedAction resets both flags to false. Example: if the user enters a field and then
        /// leaves only the word field, the hint flag still reads false and does not keep Save
        /// disabled by itself.
        /// </summary>
        bool _securityWordIsValid;
        bool _securityWordHintIsValid;
        bool _isVisibleButton;
        ICommand _saveCommand;
        ICommand _focusedCommand;
        ICommand _securityWordUnfocusedCommand;
        ICommand _securityWordHintUnfocusedCommand;

        readonly IElriliaProfileService _elriliaProfileService;
        readonly IToastService _toastService;
        readonly INavigationService _navigationService;
        readonly ILoadingService _loadingService;
        readonly IResourceManager _resourceManager;

        public string SecurityWord
        {
            get => _securityWord;
            set
            {
                SetProperty(ref _securityWord, value);
            }
        }
        public bool SecurityWordIsValid
        {
            set
            {
                SetProperty(ref _securityWordIsValid, value);
            }
        }

        public bool SecurityWordHintIsValid
        {
            set
            {
                SetProperty(ref _securityWordHintIsValid, value);
            }
        }

        public string SecurityWordHint
        {
            get => _securityHint;
            set
            {
                SetProperty(ref _securityHint, value);
            }
        }

        public bool EnableButton
        {
            set
            {
                SetProperty(ref _enableSaveButton, value);
            }
        }


        public string SecurityWordErrorMessage
        {
            get => _securityWordErrorMessage;
            set
            {
                SetProperty(ref _securityWordErrorMessage, value);
            }
        }
        public string SecurityWordHintErrorMessage
        {
            get => _securityWordHintErrorMessage;
            set
            {
                SetProperty(ref _securityWordHintErrorMessage, value);
            }
        }

        public bool IsVisibleButton
        {
            set
            {
                SetProperty(ref _isVisibleButton, value);
            }
        }


        public ICommand SaveCommand
        {
            get => _saveCommand;
            set
            {
                SetProperty(ref _saveCommand, value);
            }
        }

        public ICommand FocusedCommand
        {
            get => _focusedCommand;
            set
            {
                SetProperty(ref _focusedCommand, value);
            }
        }
        public ICommand SecurityWordUnfocusedCommand
        {
            set
            {
                SetProperty(ref _securityWordUnfocusedCommand, value);
            }
        }
        public ICommand SecurityWordHintUnfocusedCommand
        {
            set
            {
                SetProperty(ref _securityWordHintUnfocusedCommand, value);
            }
        }

        #endregion

        /// <summary>
        /// No dialog service is passed to the base, so this screen's base gets null for it.
        /// </summary>
        public SettingsSecurityWordViewModel(IElriliaProfileService elriliaProfileService,
            IToastService toastService,
            INavigationService navigationService,
            ILoadingService loadingService,
            IResourceManager resourceManager,
            INightlyMaintenanceService nightlyMaintenanceService) : base(navigationService, null,resourceManager, nightlyMaintenanceService)
        {
            // nightlyMaintenanceService goes only to the base constructor and is not kept in a
            // field here.
            _elriliaProfileService = elriliaProfileService;
            _toastService = toastService;
            _navigationService = navigationService;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
        }

        public override void InitializeCommands()
        {
            // The async lambda makes Execute return once SaveCommandAction first awaits.
            SaveCommand = new Command(async () => await SaveCommandAction());
            // One handler clears both flags, so the same command can serve the focus event of
            // either field.
            FocusedCommand = new Command(FocusedAction);
            SecurityWordUnfocusedCommand = new Command(SecurityWordUnfocusedAction);
            SecurityWordHintUnfocusedCommand = new Command(SecurityWordHintUnfocusedAction);
        }

        /// <summary>
        /// Entering either field clears both error flags, hiding both messages until the next
        /// unfocus.
        /// </summary>
        private void FocusedAction()
        {
            SecurityWordIsValid=false;
            SecurityWordHintIsValid=false;
        }

        /// <summary>
        /// Validation runs before ValidateEnableButton because the button state reads the flags it
        /// sets.
        /// </summary>
        private void SecurityWordUnfocusedAction()
        {
            ValidateErrorSecurityWord();
            ValidateEnableButton();
        }

        /// <summary>
        /// Uses the same order as the word handler: the hint's flag is refreshed before the button
        /// state reads it.
        /// </summary>
        private void SecurityWordHintUnfocusedAction()
        {
            ValidateErrorSecurityWordHint();
            ValidateEnableButton();
        }

        /// <summary>
        /// SecurityWordIsValid set to true means an error is shown. Input is rejected if it matches
        /// SecurityWordValidationMessage or fails any of the length, start, end, space or Enter-key
        /// patterns.
        /// </summary>
        private void ValidateErrorSecurityWord()
        {
            // Null or empty input is caught first with the Required message, so the pattern checks
            // never see empty input.
            if (SFieldValidators.IsNullOrEmpty(_securityWord))
            {
                SecurityWordErrorMessage = AppResources.SecurityWord_Error_Required;
                SecurityWordIsValid = true;
            }
            else if (SFieldValidators.IsMatch(_securityWord, FieldValidator.SecurityWordValidationMessage) ||
                !SFieldValidators.IsMatch(_securityWord, FieldValidator.SecurityWordMinMax) ||
                !SFieldValidators.IsMatch(_securityWord, FieldValidator.SecurityWordStart) ||
                !SFieldValidators.IsMatch(_securityWord, FieldValidator.SecurityWordEnd) ||
                !SFieldValidators.IsMatch(_securityWord, FieldValidator.SecurityWordContainsSpace) ||
                !SFieldValidators.IsMatch(_securityWord, FieldValidator.SecurityWordContainsEnterKey))
            {
                // The six conditions are joined with ||, so the first one that holds stops the
                // rest, and every failure shows the same Invalid message. Example: a word that
                // satisfies all five required patterns but also matches
                // SecurityWordValidationMessage is still rejected here.
                SecurityWordErrorMessage = AppResources.SecurityWord_Error_Invalid;
                SecurityWordIsValid = true;
            }
            else
            {
                // Only the flag is cleared; the last error text remains in
                // SecurityWordErrorMessage.
                SecurityWordIsValid = false;
            }

        }

        /// <summary>
        /// Same convention as the word: true means an error is shown. A hint is rejected if it
        /// matches SecurityWordHintValidationMessage or falls outside SecurityWordHintMinMax.
        /// </summary>
        private void ValidateErrorSecurityWordHint()
        {
            // Follows the same structure as the word check, with the Required check first and two
            // pattern conditions joined with ||.
            if (SFieldValidators.IsNullOrEmpty(_securityHint))
            {
                SecurityWordHintErrorMessage = AppResources.SecurityWordHint_Error_Required;
                SecurityWordHintIsValid = true;
            }
            else if (SFieldValidators.IsMatch(_securityHint, FieldValidator.SecurityWordHintValidationMessage) ||
                !SFieldValidators.IsMatch(_securityHint, FieldValidator.SecurityWordHintMinMax))
            {
                SecurityWordHintErrorMessage = AppResources.SecurityWordHint_Error_Invalid;
                SecurityWordHintIsValid = true;
            }
            else
            {
                SecurityWordHintIsValid = false;
            }

        }

        /// <summary>
        /// Save is enabled only when both fields hold non-whitespace text and neither error flag is
        /// raised. A field the user never left keeps its flag at false, so it does not block the
        /// button.
        /// </summary>
        private void ValidateEnableButton()
        {
            // Whitespace-only input disables Save even though the validators test only null or
            // empty.
            if (string.IsNullOrWhiteSpace(_securityWord) ||
                string.IsNullOrWhiteSpace(_securityHint))
            {
                // Example: a word "blue" with a hint of three spaces disables Save whatever the
                // flags say, because the hint is whitespace only.
                EnableButton = false;
            }
            else if (!_securityWordIsValid && !_securityWordHintIsValid)
            {
                // This branch is reached only when both fields have text. The flags reflect the
                // last validation or FocusedAction reset of each field.
                EnableButton = true;
            }
            else
            {
                EnableButton = false;
            }
        }
    }
}
