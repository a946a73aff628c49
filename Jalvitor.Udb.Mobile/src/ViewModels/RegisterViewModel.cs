using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Login.Core.Models;
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Request;
using Jalvitor.Udb.Login.Core.Models.OnlineAccessAgreement.Response;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using ILoginManagerService = Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class RegisterViewModel : BaseViewModel
    {
        private string _firstName;
        private string _lastName;
        private string _emailId;
        private string _mobileNumber;
        private IDictionary<string, string> _defaultHeaders;

        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly ILoadingService _loadingService;
        private readonly IAuthService _authService;
        private readonly IBrowserStackService _browserStackService;
        private readonly IEnvironmentsService _environmentsService;
        private readonly IBrivodorManagerService _brivodorManagerService;
        private readonly IDefaultHeaderHelper _defaultHeaderHelper;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IPreferencesService _preferencesService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;

        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IUdbManagerService _udbManagerService;
        private readonly IEnrollManagerService _enrollManagerService;
        private readonly ILoginPropertiesApiHandler _loginPropertiesApiHandler;
        private readonly ILoginManagerService _loginManagerService;
        private readonly IAgreementsServiceClient _agreementsServiceClient;
        private bool _nextButtonEnable;
        private bool _isOnlineAccessAgreementCheckboxEnabled;
        private bool _isTermsAndConditionCheckboxEnabled;
        private bool _ItWasOnlineAccessAgreeded;
        private bool _ItWasTermsAndConditionsAgreeded;

        private bool _isEmailValid;
        private bool _isMobileNoValid;
        private ObservableCollection<string> _selectedChecksValue = new ObservableCollection<string>();
        private string response = "";
        int failedattempt = 0;

        private bool _isLastNameFocused;
        private bool _isUserEmailFocused;
        private bool _isUserPhoneFocused;
        private HttpClientHandler _httpClientHandler;
        private bool _isEnvDropDownVisible;
        private ItemPicker<object> _selectedEnvironment = null;
        private bool _isValidFirstName;
        private bool _isValidLastName;
        private string _firstNameErrorMsg;
        private string _lastNameErrorMsg;

        private GetUrlsResponse _getUrlsResponse;

        #region Bool Properties
        public bool NextButtonEnable
        {
            get => _nextButtonEnable;
            set
            {
                if (_nextButtonEnable != value)
                {
                    _nextButtonEnable = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsEmailValid
        {
            get => _isEmailValid;
            set
            {
                if (_isEmailValid != value)
                {
                    _isEmailValid = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsMobileNoValid
        {
            get => _isMobileNoValid;
            set
            {
                if (_isMobileNoValid != value)
                {
                    _isMobileNoValid = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsOnlineAccessAgreementCheckboxEnabled
        {
            get => _isOnlineAccessAgreementCheckboxEnabled;
            set
            {
                if (_isOnlineAccessAgreementCheckboxEnabled != value)
                {
                    _isOnlineAccessAgreementCheckboxEnabled = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsTermsAndConditionCheckboxEnabled
        {
            get => _isTermsAndConditionCheckboxEnabled;
            set
            {
                if (_isTermsAndConditionCheckboxEnabled != value)
                {
                    _isTermsAndConditionCheckboxEnabled = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool ItWasOnlineAccessAgreeded
        {
            get => _ItWasOnlineAccessAgreeded;
            set
            {
                if (_ItWasOnlineAccessAgreeded != value)
                {
                    _ItWasOnlineAccessAgreeded = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool ItWasTermsAndConditionsAgreeded
        {
            get => _ItWasTermsAndConditionsAgreeded;
            set
            {
                if (_ItWasTermsAndConditionsAgreeded != value)
                {
                    _ItWasTermsAndConditionsAgreeded = value;
                    OnPropertyChanged();
                }
            }
        }
        
        #endregion

        #region Strings Properties
        public string FirstName
        {
            get => _firstName;
            set
            {
                if (_firstName != value)
                {
                    _firstName = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsValidFirstName
        {
            get => _isValidFirstName;
            set
            {
                if (_isValidFirstName != value)
                {
                    _isValidFirstName = value;
                    OnPropertyChanged();
                }
            }
        }
        public string FirstNameErrorMsg
        {
            get => _firstNameErrorMsg;
            set
            {
                if (_firstNameErrorMsg != value)
                {
                    _firstNameErrorMsg = value;
                    OnPropertyChanged();
                }
            }
        }
        public string LastName
        {
            get => _lastName;
            set
            {
                if (_lastName != value)
                {
                    _lastName = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsValidLastName
        {
            get => _isValidLastName;
            set
            {
                if (_isValidLastName != value)
                {
                    _isValidLastName = value;
                    OnPropertyChanged();
                }
            }
        }
        public string LastNameErrorMsg
        {
            get => _lastNameErrorMsg;
            set
            {
                if (_lastNameErrorMsg != value)
                {
                    _lastNameErrorMsg = value;
                    OnPropertyChanged();
                }
            }
        }
        public string EmailId
        {
            get => _emailId;
            set
            {
                if (_emailId != value)
                {
                    _emailId = value;
                    OnPropertyChanged();
                }
            }
        }
        public string MobileNumber
        {
            get => _mobileNumber;
            set
            {
                if (_mobileNumber != value)
                {
                    _mobileNumber = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region ICommands
        public ICommand UserFirstNameKeyboardCommand { private set; get; }
        public ICommand UserLastNameKeyboardCommand { private set; get; }
        public ICommand UserEmailKeyboardCommand { private set; get; }
        public bool IsLastNameFocused
        {
            get => _isLastNameFocused;
            set => _isLastNameFocused = value;
        }
        public bool IsUserEmailFocused
        {
            get => _isUserEmailFocused;
            set
            {
                _isUserEmailFocused = value;
                OnPropertyChanged();
            }
        }
        public bool IsUserPhoneFocused
        {
            get => _isUserPhoneFocused;
            set
            {
                _isUserPhoneFocused = value;
                OnPropertyChanged();
            }
        }
        public ObservableCollection<string> SelectedChecksValue
        {
            get => _selectedChecksValue;
            set => _selectedChecksValue = value;
        }

        public ICommand OnlineAccessAgreementCommand { private set; get; }
        public ICommand TermsAndConditionsCommand { private set; get; }
        public ICommand RightIconXCommand { private set; get; }
        public ICommand FirstNameUnfocusedCommand { private set; get; }
        public ICommand LastNameUnfocusedCommand { private set; get; }
        public ICommand EmailUnfocusedCommand { private set; get; }
        public ICommand MobileUnfocusedCommand { private set; get; }
        public ICommand TermsAndConditionsCheckChangedCommand { private set; get; }
        public ICommand OnlineAccessAgreementCheckChangedCommand { private set; get; }
        public ICommand NextButtonCommand { private set; get; }

        #endregion


        public bool IsEnvDropDownVisible
        {
            get => _isEnvDropDownVisible;
            set
            {
                if (_isEnvDropDownVisible != value)
                {
                    _isEnvDropDownVisible = value;
                    OnPropertyChanged();
                }
            }
        }
        public ObservableCollection<ItemPicker<object>> EnvironmentsList { get; set; } = new ObservableCollection<ItemPicker<object>>();

        public ItemPicker<object> SelectedEnvironment
        {
            get => _selectedEnvironment;
            set
            {
                if (_selectedEnvironment != value)
                {
                    _selectedEnvironment = value;
                    OnPropertyChanged();

                    if (value != null)
                    {
                        SkipURLsRetrieving = _selectedEnvironment.IsProd();
                        GetLoginUrlsAsync(_selectedEnvironment.Name);
                    }                    
                }
            }
        }

        #region Constructor and Initialization
        public RegisterViewModel(IDialogService dialogService
            , INavigationService navigationService
            , IBrowserURLHelper browserURLHelper
            , ILoadingService loadingService
            , IAuthService authService
            , IBrowserStackService browserStackService
            , IEnvironmentsService environmentsService
            , IBrivodorManagerService brivodorManagerService
            , IDefaultHeaderHelper defaultHeaderHelper
            , IXamarinEssentialsService xamarinEssentialsService
            , IPreferencesService preferencesService
            , IErrorService errorService
            , IResourceManager resourceManager
            , IEnrollmentInfoHelper enrollmentInfoHelper
            , IUdbManagerService udbManagerService
            , IEnrollManagerService enrollManagerService
            , ILoginPropertiesApiHandler loginPropertiesApiHandler
            , ILoginManagerService loginManagerService
            , IAgreementsServiceClient agreementsServiceClient
            )
        {
            this._dialogService = dialogService;
            this._navigationService = navigationService;
            this._browserURLHelper = browserURLHelper;
            this._loadingService = loadingService;
            this._authService = authService;
            this._browserStackService = browserStackService;
            this._environmentsService = environmentsService;
            this._brivodorManagerService = brivodorManagerService;
            this._defaultHeaderHelper = defaultHeaderHelper;
            this._xamarinEssentialsService = xamarinEssentialsService;
            this._preferencesService = preferencesService;
            this._errorService = errorService;

            _resourceManager = resourceManager;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _udbManagerService = udbManagerService;
            _enrollManagerService = enrollManagerService;
            _loginPropertiesApiHandler = loginPropertiesApiHandler;

            _loginManagerService = loginManagerService;
            _agreementsServiceClient = agreementsServiceClient;
        }

        public override sealed void Initialize()
        { }

        public override sealed void InitializeCommands()
        {
            UserFirstNameKeyboardCommand = new Command(OnUserFirstNameKeyboardCommand);
            UserLastNameKeyboardCommand = new Command(OnUserLastNameKeyboardCommand);
            UserEmailKeyboardCommand = new Command(OnUserEmailKeyboardCommand);

            OnlineAccessAgreementCommand = new Command(AgreeOnlineExecute);
            TermsAndConditionsCommand = new Command(AgreeTCExecute);

            FirstNameUnfocusedCommand = new Command(FirstNameUnfocusedAction);
            LastNameUnfocusedCommand = new Command(LastNameUnfocusedAction);
            EmailUnfocusedCommand = new Command(EmailUnfocusedAction);
            MobileUnfocusedCommand = new Command(MobileUnfocusedAction);

            TermsAndConditionsCheckChangedCommand = new Command(TermsAndConditionsCheckChangedAction);
            OnlineAccessAgreementCheckChangedCommand = new Command(OnlineAccessAgreementCheckChangedAction);

            NextButtonCommand = new Command(NextButtonCommandAction);            
        }

        async void GetLoginUrlsAsync(string environmentName)

        {
            try
            {
                _getUrlsResponse = await _loginManagerService.ExecuteGetMobileAsync(Guid.NewGuid(), environmentName);
            }
            catch (Exception ex)
            {
                await XamarinHelpers.Current.HandleNetworkException(this, ex);
            }
        }
        #endregion
        #region CommandActions

        private void OnUserFirstNameKeyboardCommand()
        {
            
        }
        private void OnUserLastNameKeyboardCommand()
        {
            
        }
        private void OnUserEmailKeyboardCommand()
        {
            
        }

        private async void AgreeOnlineExecute()
        {
            this._loadingService.ShowLoading();
            var pdfLink = this._getUrlsResponse.Urls[GetUrlType.Agreements] + $"{PdfAgreementEnum.EconsentOnlyAgreement.ToDescription().Replace(" ", "")}.pdf";

            await Application.Current.MainPage.Navigation.PushPopupAsync(new AgreementFramePage(pdfLink, "Agreement - Online Access", PdfAgreementEnum.EconsentOnlyAgreement, this.IsOnlineAccessAgreementCheckboxEnabled, OnlineAccessAgreementCheckChangedAction));
            
            this._loadingService.HideLoading();
        }
        private async void AgreeTCExecute()
        {
            this._loadingService.ShowLoading();
            var pdfLink = this._getUrlsResponse.Urls[GetUrlType.Agreements] + $"{PdfAgreementEnum.TermsAndConditions.ToDescription().Replace(" ", "")}.pdf";
            await Application.Current.MainPage.Navigation.PushPopupAsync(new AgreementFramePage(pdfLink, "Terms and Conditions", PdfAgreementEnum.TermsAndConditions, this.IsTermsAndConditionCheckboxEnabled, TermsAndConditionsCheckChangedAction));
            this._loadingService.HideLoading();
        }
        #endregion

        #region AuxMethods
        private void InitEnvironmentSelector()
        {
            #if PROD
                if (false)
            #else
                if (Preferences.Get(Constants.ENVIRONMENT_SELECTOR_KEY, false))
            #endif
            {
                IsEnvDropDownVisible = true;

                int environmentSelectorEnabledIndex = 0;
                ItemPicker<object> environment;
                bool environmentsServiceSuccess = this._environmentsService.ExecuteGetEnvironmentsAsync(Guid.NewGuid(), out List<EnvironmentsResponse> environmentsList);
                if (environmentsServiceSuccess)
                {
                    foreach (EnvironmentsResponse item in environmentsList)
                    {
                        #if DEV
                        if (false)
                        #else
                        if (item.Enabled & item.Active)
                        #endif
                        {
                            environment = new ItemPicker<object>()
                            {
                                Item = item,
                                Index = environmentSelectorEnabledIndex,
                                Text = item.Name,
                                Value = item.Url
                            };
                            EnvironmentsList.Add(environment);
                            environmentSelectorEnabledIndex++;
                        }
                    }
                    SelectedEnvironment = EnvironmentsList.FirstOrDefault();
                }
            }            
        }
        /// <summary>
        /// Update the Agreements Checkboxes 
        /// </summary>
        /// <param name="agreementEnum"></param>
        void UpdateAgreementCheckbox(PdfAgreementEnum agreementEnum)
        {
            if (agreementEnum == PdfAgreementEnum.EconsentOnlyAgreement)
            {
                this.FirstName = Preferences.Get(Constants.LOCAL_DB_FIRST_NAME_KEY, "");
                this.LastName = Preferences.Get(Constants.LOCAL_DB_LAST_NAME_KEY, "");
                this.EmailId = Preferences.Get(Constants.LOCAL_DB_EMAIL_KEY, "");
                this.MobileNumber = Preferences.Get(Constants.LOCAL_DB_PHONE_KEY, "");
                this.IsOnlineAccessAgreementCheckboxEnabled = true;
                this.ItWasOnlineAccessAgreeded = false;
                Preferences.Set(Constants.WAS_ONLINE_ACCESS_REVIEWED_KEY, false);
            }
            else
            {
                this.IsTermsAndConditionCheckboxEnabled = true;
                this.ItWasTermsAndConditionsAgreeded = false;
                Preferences.Set(Constants.WAS_TERMS_AND_CONDITIONS_REVIEWED_KEY, false);
            }

        }
        void UpdateEnableButton()
        {
        }
        private void FirstNameUnfocusedAction()
        {
            if (this.FirstName.IsNullOrEmpty())
            {
                this.IsValidFirstName = false;
                this.FirstNameErrorMsg = "Please enter a valid first name.";
            }
            else
            {
                this.IsValidFirstName = true;
                this.FirstNameErrorMsg = "";
            }
        }
        private void LastNameUnfocusedAction()
        {
            if (this.LastName.IsNullOrEmpty())
            {
                this.IsValidLastName = false;
                this.LastNameErrorMsg = "Please enter a valid last name.";
            }
            else
            {
                this.IsValidLastName = true;
                this.LastNameErrorMsg = "";
            }
        }
        private void EmailUnfocusedAction()
        {
            if (this.IsValidEmail(this.EmailId))
            {
                this.IsUserEmailFocused = false;
                this.IsEmailValid = true;
            }
            else
            {
                this.IsUserEmailFocused = true;
                this.IsEmailValid = false;
            }
        }
        private void MobileUnfocusedAction()
        {
            if (this.IsNumberValid(this.MobileNumber))
            {
                this.IsUserPhoneFocused = false;
                this.IsMobileNoValid = true;
            }
            else
            {
                this.IsUserPhoneFocused = true;
                this.IsMobileNoValid = false;
            }
        }
        private void OnlineAccessAgreementCheckChangedAction()
        {
            if (this.IsOnlineAccessAgreementCheckboxEnabled)
            {
                this.ItWasOnlineAccessAgreeded = true;
                this.IsOnlineAccessAgreementCheckboxEnabled = false;
                Preferences.Set(Constants.WAS_ONLINE_ACCESS_REVIEWED_KEY, true);
            }
        }
        private void TermsAndConditionsCheckChangedAction()
        {
            if (this.IsTermsAndConditionCheckboxEnabled)
            {
                this.ItWasTermsAndConditionsAgreeded = true;
                this.IsTermsAndConditionCheckboxEnabled = false;
                Preferences.Set(Constants.WAS_TERMS_AND_CONDITIONS_REVIEWED_KEY, true);
            }
        }


        public void AddRemoveItems(ObservableCollection<string> selectedValue, int itemSelected)
        {
            if (selectedValue.FirstOrDefault() != null)
            {
                bool isCheckBoxSelected = !SelectedChecksValue.Contains(selectedValue.FirstOrDefault().ToString());

                var item = selectedValue.FirstOrDefault();

                string itemValue = item.ToString();

                if (itemSelected == 1)
                {
                    if (isCheckBoxSelected == true)
                    {
                        SelectedChecksValue.Add(itemValue);
                    }
                    else
                    {
                        SelectedChecksValue.Remove(itemValue);
                    }

                }
                else if (itemSelected == 2)
                {
                    if (isCheckBoxSelected == true)
                    {
                        SelectedChecksValue.Add(itemValue);
                    }
                    else
                    {
                        SelectedChecksValue.Remove(itemValue);
                    }
                }
            }

        }
        private async void CallJalvitor(string jalvitorCustomerCarenumber)
        {
            try
            {
                if (PhoneDialer.IsSupported)
                {
                    PhoneDialer.Open(jalvitorCustomerCarenumber);
                }
            }
            catch (ArgumentNullException anEx)
            {
                await XamarinHelpers.Current.CallDisplayAlert(this, "Error ", "Phone number not available", "Ok");
            }
            catch (FeatureNotSupportedException ex)
            {
                await XamarinHelpers.Current.CallDisplayAlert(this, "Error ", ResourceManager.GetLocalizedString("PhoneManipulationNotSupported"), "Ok");
            }
            catch (Exception ex)
            {
                await XamarinHelpers.Current.CallDisplayAlert(this, "Error ", ex.Message, "Ok");
            }
        }
        public void SaveEmail(string email)
        {
            Preferences.Set(Constants.LOCAL_DB_EMAIL_KEY, email);
        }
        public void SaveFirstname(string firstname)
        {
            Preferences.Set(Constants.LOCAL_DB_FIRST_NAME_KEY, firstname);
        }

        #endregion

    }
}
