/*
 * View model for the enrollment step that collects the applicant's SSN, date of birth and
 * occupation. Each bindable property writes its backing field through SetProperty, which raises
 * the change notification; the server calls live in the class's other partial declaration.
 * InitializeCommands wires the Next button and the SSN and occupation field events. OnAppearing
 * subscribes to keyboard changes, loads the occupation picker and then fills the applicant name
 * and product title, and OnDisappearing removes the keyboard subscription. The SSN is held twice:
 * _ssnNumber as typed, and _maskedSSNNumber as the masked form kept while the field is not being
 * edited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using static Jalvitor.Udb.Mobile.ViewModels.PersonalInfoViewModel;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.FinancialPortal.Client.Services;

using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Mobile.Core.Commands;
namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class PersonalInfoViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IUdbProfileService _udbProfileService;
        private readonly IKeyboardService _keyboardService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly IEnrollmentSSOHelper _enrollmentSSOHelper;
        /// <summary>
        /// SSN as typed, possibly with dashes. It is cleared every time the SSN field gains focus.
        /// </summary>
        private string _ssnNumber;
        private bool _validSSNInput;
        /// <summary>
        /// Null until a date is chosen; OnButtonNextCommandAsync reads .Value on it for a primary
        /// applicant.
        /// </summary>
        private DateTime? _dateOfBirth;
        private bool _errorDateOfBirth;
        private bool _HideSSN;
        private bool _SSNactivated;
        private bool _datePickerFocused;
        private string _userName;
        private bool _isKeyboardVisible;
        private string _primaryApplicantName;
        private string _primaryJalvitorDebitCardLabel;
        private string _productName;
        private string _certifyLabel;
        private string _certifySSNLabel;
        private string _ssnErrorMsg;
        private string _secondaryProductName;
        private string _DOBError;
        private bool _isEnableNextButton;
        /// <summary>
        /// Product of this application. When null, GetProductDetails adds no titles and navigation
        /// takes the non-CD branches.
        /// </summary>
        private ApplicationProduct applicationProduct;
        /// <summary>
        /// Cached profile, loaded on the first Next press if still null. GetPrimaryApplicant reads
        /// its organization list.
        /// </summary>
        private UdbUser udbUser;
        private ItemPicker<object> _selectedItemOccupation;
        private bool _validOccupation;
        private bool _isToDisplayOccupation;
        private bool _isToDisplayDOB;
        private string _ssnRightIcon;
        private string _toolTip2;
        private string _isDebitCard;
        private string _isDebitCard2;
        /// <summary>
        /// Set true by GetProductDetails for a CD product. It is saved as a setting and passed to
        /// the reminder view as "IsCDPageActive".
        /// </summary>
        private bool _isCDPageActive;
        private bool _isCDPageIsInActive;
        /// <summary>
        /// Decides the card-open setting saved for CD products; GetProductDetails clears it
        /// whenever the product is a CD.
        /// </summary>
        private bool _isHavingJalvitorDebitCard;
        private bool _isHavingJalvitorDebitCard2;
        private bool _isHaveMultiAccounts;
        private readonly IEnrollUserApiHandler _enrollUserApiHandler;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        /// <summary>
        /// Marks whether the SSN field is in edit mode; onRightIconCommand toggles on this flag.
        /// </summary>
        private bool _isSSNEnable;
        /// <summary>
        /// Masked SSN such as "xxx-xx-3333". OnButtonNextCommandAsync sends it when _ssnNumber is
        /// null or empty.
        /// </summary>
        private string _maskedSSNNumber;
        private ICommand closeCommand;
        private ICommand buttonNext;
        private ICommand sSNCommand;
        private ICommand sSNFocusedCommand;
        private ICommand sSNUnFocusedCommand;
        private ICommand occupationUnFocusedCommand;
        private ICommand rightIconCommand;
        private ObservableCollection<ItemPicker<object>> itemsOccupationList;

        /// <summary>
        /// Records which step last changed error state. UpdateOccupation checks it before sending
        /// the occupation.
        /// </summary>
        public ErrorMethod errorMethod;

        /// <summary>
        /// Shared services go to the base class; the ones this class uses directly are also kept in
        /// its own fields.
        /// </summary>
        public PersonalInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IUdbProfileService udbProfileService, IKeyboardService keyboardService, IEnrollmentSSOHelper enrollmentSSOHelper, IEnrollUserApiHandler enrollUserApiHandler, IEnrollWorkflowService enrollWorkflowService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _udbProfileService = udbProfileService;
            _keyboardService = keyboardService;
            _applicationProperties = applicationProperties;
            _resourceManager = resourceManager;
            _errorService = errorService;
            _enrollmentSSOHelper = enrollmentSSOHelper;
            _enrollUserApiHandler = enrollUserApiHandler;
            _enrollWorkflowService = enrollWorkflowService;
        }
        /// <summary>
        /// Possible values of errorMethod; the shown code assigns OnButtonNextCommandAsync and
        /// UpdateOccupation.
        /// </summary>
        public enum ErrorMethod
        {
            OnButtonNextCommandAsync,
            UpdateOccupation,
            NavigateToPageAsync,
        }

        #region ICommand Members
        public ICommand CloseCommand
        {
            get => this.closeCommand;
            set => this.SetProperty(ref this.closeCommand, value);
        }
        public ICommand ButtonNextCommand
        {
            get => this.buttonNext;
            set => this.SetProperty(ref this.buttonNext, value);
        }
        public ICommand SSNCommand
        {
            get => this.sSNCommand;
            set => this.SetProperty(ref this.sSNCommand, value);
        }
        /// <summary>
        /// Setter-only command properties: InitializeCommands assigns them through SetProperty,
        /// which stores the command and raises a change notification.
        /// </summary>
        public ICommand SSNFocusedCommand
        {
            set => this.SetProperty(ref this.sSNFocusedCommand, value);
        }
        public ICommand SSNUnFocusedCommand
        {
            set => this.SetProperty(ref this.sSNUnFocusedCommand, value);
        }
        public ICommand OccupationUnFocusedCommand
        {
            set => this.SetProperty(ref this.occupationUnFocusedCommand, value);
        }
        public ICommand RightIconCommand
        {
            get => this.rightIconCommand;
            set => this.SetProperty(ref this.rightIconCommand, value);
        }
        #endregion

        public string MaskedSSNNumber
        {
            get => this._maskedSSNNumber;
            set => this.SetProperty(ref this._maskedSSNNumber, value);
        }
        public DateTime? DateOfBirth
        {
            get => this._dateOfBirth;
            set => this.SetProperty(ref this._dateOfBirth, value);
        }

        /// <summary>
        /// Returns the profile manager's secondary or primary applicant value, chosen by
        /// _isSecondaryApplicant.
        /// </summary>
        public string ApplicantType
        {
            get
            {
                return this._isSecondaryApplicant ? this.ProfileManager.SecondaryApplicant : this.ProfileManager.PrimaryApplicant;
            }
        }
        public bool ErrorDateOfBirth
        {
            set => this.SetProperty(ref this._errorDateOfBirth, value);
        }
        public string UserName
        {
            get => this._userName;
            set => this.SetProperty(ref this._userName, value);
        }
        public string ErrorDOB
        {
            get => this._DOBError;
            set => this.SetProperty(ref this._DOBError, value);
        }
        public string SSNNumber
        {
            get => this._ssnNumber;
            set => this.SetProperty(ref this._ssnNumber, value);
        }
        public bool ValidSSNInput
        {
            set => this.SetProperty(ref this._validSSNInput, value);
        }
        public bool IsKeyboardVisible
        {
            get => this._isKeyboardVisible;
            set => this.SetProperty(ref this._isKeyboardVisible, value);
        }
        public bool HideSSN
        {
            set => this.SetProperty(ref this._HideSSN, value);
        }
        public bool SSNactivated
        {
            set => this.SetProperty(ref this._SSNactivated, value);
        }
        public bool NextButtonEnabled
        {
            set => this.SetProperty(ref this._isEnableNextButton, value);
        }
        public bool DatePickerFocused
        {
            set => this.SetProperty(ref this._datePickerFocused, value);
        }

        public string PrimaryApplicantName
        {
            get => this._primaryApplicantName;
            set => this.SetProperty(ref this._primaryApplicantName, value);
        }

        public string ProductName
        {
            get => this._productName;
            set => this.SetProperty(ref this._productName, value);
        }
        public string SSNErrorMessage
        {
            get => this._ssnErrorMsg;
            set => this.SetProperty(ref this._ssnErrorMsg, value);
        }
        public string PersonalInfoCertifyLabel
        {
            get => this._certifyLabel;
            set => this.SetProperty(ref this._certifyLabel, value);
        }
        /// <summary>
        /// Read-only; its value comes from the field that OnNavigatingTo sets after parsing the
        /// query.
        /// </summary>
        public bool IsSecondaryApplicant
        {
            get
            {
                return this._isSecondaryApplicant;
            }
        }
        public ObservableCollection<ItemPicker<object>> ItemsOccupationList
        {
            get => this.itemsOccupationList;
            set => this.SetProperty(ref this.itemsOccupationList, value);
        }
        public bool ValidOccupation
        {
            set => this.SetProperty(ref this._validOccupation, value);
        }
        public ItemPicker<object> SelectedItemOccupation
        {
            get => this._selectedItemOccupation;
            set => this.SetProperty(ref this._selectedItemOccupation, value);
        }
        public bool IsToDisplayOccupation
        {
            set => this.SetProperty(ref this._isToDisplayOccupation, value);
        }
        public bool IsToDisplayDOB
        {
            set => this.SetProperty(ref this._isToDisplayDOB, value);
        }
        public bool IsCDPageActive
        {
            set => this.SetProperty(ref this._isCDPageActive, value);
        }
        public bool IsCDPageIsInActive
        {
            set => this.SetProperty(ref this._isCDPageIsInActive, value);
        }
        public string SSNRightIcon
        {
            set => this.SetProperty(ref this._ssnRightIcon, value);
        }
        public string ToolTip2
        {
            get => this._toolTip2;
            set => this.SetProperty(ref this._toolTip2, value);
        }
        public string IsDebitCard
        {
            get => this._isDebitCard;
            set => this.SetProperty(ref this._isDebitCard, value);
        }
        public string IsDebitCard2
        {
            get => this._isDebitCard2;
            set => this.SetProperty(ref this._isDebitCard2, value);
        }
        public bool IsHavingJalvitorDebitCard
        {
            set => SetProperty(ref this._isHavingJalvitorDebitCard, value);
        }
        public bool IsHavingJalvitorDebitCard2
        {
            set => SetProperty(ref this._isHavingJalvitorDebitCard2, value);
        }
        /// <summary>
        /// Writes _isSSNEnable, the same field onRightIconCommand tests, so setting this changes
        /// which way the next toggle goes.
        /// </summary>
        public bool ISSSNEnabled
        {
            set => this.SetProperty(ref this._isSSNEnable, value);
        }
        public string PrimaryJalvitorDebitCardLabel
        {
            get => this._primaryJalvitorDebitCardLabel;
            set => SetProperty(ref this._primaryJalvitorDebitCardLabel, value);
        }

        public string SecondaryProductName
        {
            get => this._secondaryProductName;
            set => SetProperty(ref this._secondaryProductName, value);
        }
        public bool IsHaveMultiAccounts
        {
            set => SetProperty(ref this._isHaveMultiAccounts, value);
        }

        public string PersonalInfoCertifySSNLabel
        {
            get => this._certifySSNLabel;
            set => this.SetProperty(ref this._certifySSNLabel, value);
        }

        /// <summary>
        /// Runs base initialization, then records a page view tagged with ePackageId, or with the
        /// application guid when ePackageId is null.
        /// </summary>
        public override async void Initialize()
        {
            base.Initialize();

            insights.TrackPageView(Enums.FavoriteScreenEnum.PersonalInformationScreen.ToString(), new Dictionary<string, string>() { { Enums.AnalyticsEvent.Application_Reg_Step1_SSN.ToString(), $"Application Id: {this.ePackageId ?? this.ApplicationID.ApplicationGuid.ToString()}" } });
        }

        /// <summary>
        /// Next runs OnButtonNextCommandAsync through an async lambda; the other commands point
        /// straight at their handlers.
        /// </summary>
        public override void InitializeCommands()
        {
            ButtonNextCommand = new RelayCommand(async obj => await OnButtonNextCommandAsync(obj));
            SSNCommand = new RelayCommand(OnSSNCommand);
            SSNFocusedCommand = new RelayCommand(OnSSNFocusedCommand);
            SSNUnFocusedCommand = new RelayCommand(onSSNUnFocusedCommand);
            OccupationUnFocusedCommand = new RelayCommand(OnOccupationUnFocusedCommand);
            RightIconCommand = new RelayCommand(onRightIconCommand);
        }

        /// <summary>
        /// GetPrimaryApplicant and GetProductDetails run only after the occupation list has loaded.
        /// The keyboard subscription here pairs with its removal in OnDisappearing; without that
        /// removal, each appearance would add another handler.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            this._keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;

            await this.InitializePickerListOccupation().ConfigureAwait(false);

            this.GetPrimaryApplicant();

            this.GetProductDetails();
        }

        public override void OnDisappearing()
        {
            this._keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;
        }

        #region Event Handlers
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            this.IsKeyboardVisible = e.IsKeyboardVisible;
        }
        /// <summary>
        /// Without a selection, commands are disabled and the occupation-required error is shown.
        /// With one, it is marked valid and UpdateOccupation runs, which sends only under its
        /// errorMethod condition.
        /// </summary>
        private async void OnOccupationUnFocusedCommand(object obj)
        {
            if (this._selectedItemOccupation == null)
            {
                ValidOccupation = false;
                IsEnabledCommands = false;
                LabelRequiredError = false;
                LabelRequiredErrorOccupation = true;
            }

            if (_selectedItemOccupation != null)
            {
                ValidOccupation = true;
                await UpdateOccupation();
            }
        }
        /// <summary>
        /// An empty or null SSN disables commands and shows the SSN-required error; any other value
        /// is marked valid, with no format check here.
        /// </summary>
        private void OnSSNCommand(object obj)
        {
            if (string.IsNullOrEmpty(this._ssnNumber))
            {
                this.ValidSSNInput = false;
                IsEnabledCommands = false;
                LabelRequiredError = false;
                LabelRequiredErrorSsn = true;
            }
            else
            {
                this.ValidSSNInput = true;
            }
        }
        /// <summary>
        /// Entering the field always clears the typed SSN. The icon is "plaintext" when no masked
        /// value exists yet and "plaintextEmpty" when one does.
        /// </summary>
        private void OnSSNFocusedCommand(object obj)
        {
            this._isSSNEnable = true;
            this._HideSSN = false;
            this.ISSSNEnabled = true;
            this.SSNNumber = string.Empty;
            if (String.IsNullOrEmpty(this._maskedSSNNumber))
            {
                this.SSNRightIcon = "plaintext";
            }
            else
            {
                this.SSNRightIcon = "plaintextEmpty";
            }
        }
        /// <summary>
        /// If nothing was typed but a masked value exists, the masked value is kept and the field
        /// is hidden. Otherwise dashes are stripped and the value is masked, so "111-22-3333" gives
        /// "xxx-xx-3333". A field left untouched after focus with no masked value is string.Empty,
        /// which MaskedSSNFormat skips.
        /// </summary>
        private void onSSNUnFocusedCommand(object obj)
        {
            if (String.IsNullOrEmpty(this._ssnNumber) && !String.IsNullOrEmpty(this._maskedSSNNumber))
            {
                this._HideSSN = true;
                this.ISSSNEnabled = false;
                this.SSNRightIcon = "pageIconVisible";
            }
            else
            {
                string ssnNumber = _ssnNumber.Replace("-", "");
                this.MaskedSSNFormat(ssnNumber);
                this.ValidSSNInput = true;
                this.ISSSNEnabled = false;
                this.SSNRightIcon = "pageIconVisible";

            }
        }
        /// <summary>
        /// Toggles edit mode. When editing, it closes the field through the unfocus logic, which
        /// ends with the "pageIconVisible" icon. Otherwise it reopens the field through the focus
        /// logic and then forces "plaintext" over the icon that logic set.
        /// </summary>
        private void onRightIconCommand(object obj)
        {
            if (_isSSNEnable)
            {
                this.ISSSNEnabled = false;
                SSNRightIcon = null;
                onSSNUnFocusedCommand(null);
            }
            else
            {
                this.ISSSNEnabled = true;
                this.OnSSNFocusedCommand(null);
                SSNRightIcon = "plaintext";
            }
        }

        #endregion
        /// <summary>
        /// A secondary applicant gets the primary's bundled user name from the matching applicant
        /// record. Otherwise, only the two listed ids of the first organization entry supply a
        /// name, taken from its first user name; any other id leaves PrimaryApplicantName
        /// unchanged.
        /// </summary>
        private void GetPrimaryApplicant()
        {
            if (this.IsSecondaryApplicant)
            {
                var secondaryApplicant = FindApplicant<ApplicantPerson>(new Func<ApplicantPerson, bool>(IsSecondaryApplicantPerson));
                this.PrimaryApplicantName = secondaryApplicant.PrimarybundledUsername;
            }
            else if (this.udbUser?.OrganizationPropertiesList != null && this.udbUser.OrganizationPropertiesList.Count > 0)
            {
                switch (this.udbUser.OrganizationPropertiesList[0].Id)
                {
                    case 81894:
                        this.PrimaryApplicantName = this.udbUser.OrganizationPropertiesList[0].UserNameList[0];
                        break;
                    case 83562:
                        this.PrimaryApplicantName = this.udbUser.OrganizationPropertiesList[0].UserNameList[0];
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Builds ProductName from the product flags: checking plus savings joins the checking
        /// title, the "And" resource and the savings title. The CD block runs after the checking
        /// block, so its CD-active flags win when both apply. With no product, the name is an empty
        /// string.
        /// </summary>
        private void GetProductDetails()
        {
            List<string> titlesList = new List<string>();
            string subtitle = string.Empty;
            // A known Checking value, whether true or false, switches the page to the non-CD
            // layout.
            if (this.applicationProduct != null && this.applicationProduct.Checking.HasValue)
            {
                this.IsCDPageActive = false;
                this.IsCDPageIsInActive = true;
                if (this.applicationProduct.Checking.Value)
                {
                    subtitle = this._resourceManager.GetString(Constants.ResourceKeys.JalvitorPersonalChecking);
                    titlesList.Add(subtitle);
                }
                if (this.applicationProduct.Savings == true)
                {
                    subtitle = this._resourceManager.GetString(Constants.ResourceKeys.JalvitorPersonalSaving);
                    titlesList.Add(subtitle);
                }
            }
            if (this.applicationProduct != null && this.applicationProduct.IsCD.HasValue && this.applicationProduct.IsCD.Value)
            {
                this.IsCDPageActive = true;
                this.IsCDPageIsInActive = false;
                // A CD product clears both debit-card flags, so unless they are set again, the
                // card-open setting is saved empty for it.
                this.IsHavingJalvitorDebitCard = false;
                this.IsHavingJalvitorDebitCard2 = false;
                subtitle = this._resourceManager.GetString(Constants.ResourceKeys.JalvitorConditionalDeposit);
                titlesList.Add(subtitle);
            }
            this.ProductName = string.Join(this._resourceManager.GetString(Constants.ResourceKeys.And), titlesList);
        }
    }
}
