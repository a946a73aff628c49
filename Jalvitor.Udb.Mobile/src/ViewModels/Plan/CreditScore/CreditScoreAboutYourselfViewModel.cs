/*
 * Collects a date of birth and a social security number, and on Next copies both into the
 * enrolment request held by the historic service handler before moving to the customer-status
 * page. The SSN handlers form a cycle: focusing strips the dashes, each text change re-checks the
 * nine-character length, and unfocusing puts the dashes back. The date arrives through the
 * date-changed command. The close and next commands act only while the navigator reports this page
 * as current.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Models.Historic;
using System;
using System.Globalization;
using System.Windows.Input;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// Collects date of birth and social security number and stores them on the shared enrolment
    /// request before the customer-status page.
    /// </summary>
    public sealed class CreditScoreAboutYourselfViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IEnvironmentsService _environmentsService;

        private DateTime? _dateOfBirth;
        public DateTime? DateOfBirth { get => _dateOfBirth; set { SetProperty(ref _dateOfBirth, value); } }
        private bool _datePickerFocused;

        private string _ssnNumber;
        public string SSNNumber { get => _ssnNumber; set { SetProperty(ref _ssnNumber, value); } }
        private bool _validSSNInput;
        /// <summary>
        /// Write-only; the SSN text handler sets it, and NextButtonEnabled reads its backing field.
        /// </summary>
        public bool ValidSSNInput { set { SetProperty(ref _validSSNInput, value); } }
        private bool _HideSSN;
        /// <summary>
        /// Write-only; the toggle command reads the backing field and flips it.
        /// </summary>
        public bool HideSSN { set { SetProperty(ref _HideSSN, value); } }
        private bool _SSNactivated;
        public bool SSNactivated { set { SetProperty(ref _SSNactivated, value); } }
        private bool _isKeyboardVisible;

        private bool _nextButtonEnabled;
        /// <summary>
        /// The null check and HasValue test the same thing on a nullable DateTime.
        /// </summary>
        public bool NextButtonEnabled => (_validSSNInput && _dateOfBirth != null && _dateOfBirth.HasValue);

        private Models.CreditScores.UdbUserDataRequest udbUserDataRequest;

        /// <summary>
        /// The setters raise change notifications for the allowed birth-date range, presumably for
        /// the picker's bounds; nothing on this screen assigns them.
        /// </summary>
        private DateTime _minDOB;
        public DateTime MinDOB { get => _minDOB; set { SetProperty(ref _minDOB, value); } }
        private DateTime _maxDOB;
        public DateTime MaxDOB { get => _maxDOB; set { SetProperty(ref _maxDOB, value); } }

        public ICommand ClosePageCommand { set; get; }
        public ICommand SSNCommand { set; get; }
        public ICommand SSNFocusedCommand { set; get; }
        public ICommand SSNUnFocusedCommand { set; get; }
        public ICommand RightIconCommand { set; get; }
        public ICommand NextCommand { set; get; }
        public ICommand DateChangedCommand { set; get; }


        public CreditScoreAboutYourselfViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IHistoricServiceApiHandler historicServiceApiHandler,
            IEnvironmentsService environmentsService)
        {
            this._navigationService = navigationService;
            this._dialogService = dialogService;
            this._historicServiceApiHandler = historicServiceApiHandler;
            this._environmentsService = environmentsService;
        }

        public sealed override void InitializeCommands()
        {
            // Returns to the overview page only when this page is current; under any other page
            // key the command does nothing.
            ClosePageCommand = _commandManager.GetCommand(async () =>
            {
                switch (_navigationService.CurrentPageKey)
                {
                    case PageKeys.CreditScoreAboutYourselfPage:
                        {
                            await _navigationService.NavigateTo(PageKeys.CreditScoreCustomerOverviewPage);
                            break;
                        }
                }
            });

            SSNFocusedCommand = _commandManager.GetCommand(OnSSNFocusedCommand);
            SSNUnFocusedCommand = _commandManager.GetCommand(onSSNUnFocusedCommand);
            SSNCommand = _commandManager.GetCommand(OnSSNCommand);
            RightIconCommand = _commandManager.GetCommand(onRightIconCommand);

            NextCommand = _commandManager.GetCommand(async () =>
            {
                switch (_navigationService.CurrentPageKey)
                {
                    case PageKeys.CreditScoreAboutYourselfPage:
                    {
                        // A missing date skips the step.
                            if (_dateOfBirth.HasValue)
                        {
                            // Converts the picked date with the current culture and stores it back
                            // through the property before copying. The request therefore gets the
                            // converted value, and the view is notified.
                            DateOfBirth = _dateOfBirth.Value.ToDateTime(CultureInfo.CurrentCulture);

                            // The request object belongs to the historic service handler, so
                            // writing into it here lets later pages read the date and SSN without
                            // being passed them.
                            udbUserDataRequest = _historicServiceApiHandler.UdbUserData;

                            udbUserDataRequest.IdAndPII.DateOfBirth = _dateOfBirth;

                            // Replaces the whole SocialSecurityNumber object, dropping any value
                            // set on it earlier.
                            udbUserDataRequest.IdAndPII.PII.SocialSecurityNumber = new SocialSecurityNumber
                            {
                                SSN_Full = _ssnNumber
                            };

                            // Reached only when a date is set. The SSN is copied as the field
                            // holds it, which is dashed if the entry was unfocused after a
                            // nine-character value.
                            await NavigateToPage(PageKeys.CreditScoreCustomerStatusPage);
                        }

                        break;
                    }
                }
            });

            // Takes the new date straight from the picker event. The lambda contains no await, so
            // it completes synchronously.
            DateChangedCommand = _commandManager.GetCommand(async (DateChangedEventArgs e) =>
            {
                DateOfBirth = e.NewDate;
            });
        }

        public sealed override void Initialize()
        {
            InitializeCommands();
        }

        private void OnSSNCommand()
        {
            // Length counts characters, not digits, so a formatted "123-45-6789" (11 characters)
            // is invalid.
            ValidSSNInput = _ssnNumber != null && _ssnNumber.Length == 9;
        }

        private void OnSSNFocusedCommand()
        {
            // Removes the dashes so the raw digits are edited: "123-45-6789" becomes "123456789".
            // The value is set through the property, so a change notification is raised.
            if (!string.IsNullOrEmpty(_ssnNumber))
                SSNNumber = _ssnNumber.Replace("-", string.Empty);
        }

        private void onSSNUnFocusedCommand()
        {
            // The dash at index 5 goes in first so that index 3 still counts on the raw digits:
            // "123456789" becomes "12345-6789", then "123-45-6789". The result is written to the
            // field rather than the property, so no change notification is raised here.
            if (!string.IsNullOrEmpty(_ssnNumber) && _ssnNumber.Length == 9)
                _ssnNumber = _ssnNumber.Insert(5, "-").Insert(3, "-");
        }

        /// <summary>
        /// Toggles whether the SSN entry is masked.
        /// </summary>
        private void onRightIconCommand()
        {
            // Reads the backing field because the property has no getter. Each call switches
            // masking on or off.
            HideSSN = !_HideSSN;
        }
    }
}
