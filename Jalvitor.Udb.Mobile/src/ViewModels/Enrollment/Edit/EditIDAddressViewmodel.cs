/*
 * Runs an address-edit screen for one applicant in an enrollment flow. ApplyQueryAttributes stores
 * which applicant is edited and whether this is the home-address mode, and both the titles and the
 * prefill branch on those values, so they need to be set before Initialize runs. Initialize then
 * sets the titles, loads the state picker and prefills the fields from application data. Entry,
 * focus and unfocus commands re-run per-field validators and set one shared placeholder text, and
 * a keyboard event hides the tab bar. Addressmaincheckmethod sends the fields to an address-check
 * client and, when the address is not verified, parses the user's dialog choice back into the same
 * fields.
 */
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Login.Client;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Financial.Portal.Api.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shiny;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Edit
{
    /// <summary>
    /// View model for editing the home or identification address of the main, primary or secondary
    /// applicant during enrollment. It prefills the stored address, validates each field and runs
    /// the address check with its suggested corrections.
    /// </summary>
    public sealed partial class EditIDAddressViewmodel : EnrollmentBaseViewModel,IQueryAttributable
    {
        /// <summary>
        /// Records which step an address-check failure came from. The check paths here only ever
        /// set NextAsync.
        /// </summary>
        public enum Errormethod { GetAddress,NextAsync}

        private readonly INavigationService _navigationService;
      
        private readonly ICommandManager _commandManager;
      
        private readonly ILoadingService _loadingService;
       
        private readonly IDialogService _dialogService;
      
        private readonly IApplicationProperties _applicationProperties;
       
        private readonly IEnrollApiHandler _enrollApiHandler;
        
        private readonly ILocalStorageManager _localStorageManager;

		private readonly IResourceManager _resourceManager;
     
        private IPreferencesService _preferencesService;
    
        private IToastService _toastService;
        
        /// <summary>
        /// Holds the step that last raised an address-check failure. The decline path of the
        /// suggestion dialog and PopupMessage set it to NextAsync, and it is a public field rather
        /// than a notifying property.
        /// </summary>
        public Errormethod errormethod;

        /// <summary>
        /// Raw text of the four entry fields, exposed through the public properties below. The
        /// prefill writes them with the first letter upper-cased, and the suggestion handlers
        /// overwrite them with the chosen suggestion.
        /// </summary>
        private string _zipCode, _streetAddress, _apartmentOrSuite, _city;

        /// <summary>
        /// Per-field validity flags. The text, unfocus and ValidateAddressInfoFields paths
        /// recompute them, and the focus handlers read them to choose between the input prompt and
        /// the error wording.
        /// </summary>
        private bool _validZipCode, _validStreetAddress, _validApartmentOrSuite, _validCity;

        /// <summary>
        /// A single placeholder string serves all four fields. Whichever field most recently gained
        /// or lost focus decides its text, so the last focus event wins.
        /// </summary>
        private string _streetAddressErrorPlaceholder;

        /// <summary>
        /// Picker item whose HiddenValue holds the state code and DisplayValue the state name, as
        /// built in PopulateStateItemsList. A null value means no state is selected.
        /// </summary>
        private ItemPicker<object> _selectedStateItem;

        private bool _validState;

        private string _contentTitle;

        /// <summary>
        /// Only read here, in the prefill, through Contains with "PrimaryApplicant" or
        /// "SecondaryApplicant". It has to hold a collection before the joint-account and secondary
        /// branches of PreFetchApplicantInfoAsync run, because Contains is called on it directly.
        /// </summary>
        private ObservableCollection<string> _selectedChecksValue;

        /// <summary>
        /// Null until PopulateStateItemsList runs. Each load replaces it with a new collection
        /// rather than clearing the existing one, and every state lookup in this class searches it
        /// by HiddenValue.
        /// </summary>
        private ObservableCollection<ItemPicker<object>> _stateItemsList;

        private bool _isCheckBoxSelected;

        //Keyboard
        private bool _isKeyboardVisible;
        /// <summary>
        /// Source of the KeyboardChanged event. The handler is attached in OnAppearing and removed
        /// in OnDisappearing, so events are only handled while the page is shown.
        /// </summary>
        private readonly IKeyboardService _keyboardService;

        public ObservableCollection<ItemPicker<object>> StateItemsList
        {
            get => _stateItemsList;
            set
            {
                _stateItemsList = value;
                OnPropertyChanged();
            }
        }

        public ICommand ButtonNextCommand { set; get; }

        /// <summary>
        /// The address chosen by the prefill. Each branch of PreFetchApplicantInfoAsync or
        /// PreFetchDataAsync may overwrite it. A null value after the switch sends the prefill to
        /// the fallback path.
        /// </summary>
        private Address _addressInfo;
     
        /// <summary>
        /// Commands bound from the view. Each is created in InitializeCommands and wired to the
        /// matching handler, so they stay null until that method has run.
        /// </summary>
        public ICommand StreetAddressTextCommand { set; get; }
       
        public ICommand ApartmentOrSuiteTextCommand { set; get; }
       
        public ICommand CityTextCommand { set; get; }
        
        public ICommand ZipCodeTextCommand { set; get; }
        
        public ICommand StateDorpdownUnfocusedCommand { set; get; }
      
        public ICommand StreetAddressFocusedCommand { set; get; }
       
        public ICommand StreetAddressUnfocusedCommand { set; get; }
        
        public ICommand ApartmentOrSuiteFocusedCommand { set; get; }
        
        public ICommand ApartmentOrSuiteUnfocusedCommand { set; get; }
        
        public ICommand CityFocusedCommand { set; get; }
        
        public ICommand CityUnfocusedCommand { set; get; }
        
        public ICommand ZipCodeFocusedCommand { set; get; }
        
        public ICommand ZipCodeUnFocusedCommand { set; get; }

        private string _homeAddressContentTitle;

		/// <summary>
		/// Applicant flags set by EditViewInfoBinding and the HomeAddressContentTitle setter.
		/// _isEditHomeAddress comes from the query and switches the page between the enrollment
		/// titles and the fixed home-address titles.
		/// </summary>
		private bool _individualApplicant, _primaryApplicant, _secondaryApplicant, _isEditHomeAddress;

        /// <summary>
        /// Raises no property change of its own. The setter only passes the new keyboard state on
        /// to the tab-bar event, which is what the view reacts to.
        /// </summary>
        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set
            {
                _isKeyboardVisible = value;
                // Hides or shows the tab bar while the on-screen keyboard is open, so the tab bar
                // does not cover the entry fields.
                createTabBarIsVisibleEvent(Enumerator.Emit, Enumerator.TabBarHidden, _isKeyboardVisible);
            }
        }

      
        public bool SaveButtonEnabled { set; get; }
       
        /// <summary>
        /// In the joint primary and secondary enrollment cases this holds the HTML string built by
        /// HomeAddressContentTitle. In the other cases it holds a plain resource text or a fixed
        /// English title.
        /// </summary>
        public string ContentTitle
        {
            get => _contentTitle;
            set
            {
                _contentTitle = value;
                OnPropertyChanged();
            }
        }
       
        /// <summary>
        /// EditViewInfoBinding assigns this property and then copies _homeAddressContentTitle into
        /// ContentTitle. That copy is how the composed title reaches the view.
        /// </summary>
        public string HomeAddressContentTitle
        {
            // The value is a '/'-separated subtitle. Two parts take the primary applicant's name.
            // Three or four parts read the second part. For example, "X / Primary Applicant / Y"
            // has 3 parts and second part "Primary Applicant".
            set
            {
                // Write-only. The composed HTML title goes into the backing field and raises no
                // property change.
                var subtitleSplit = value.Split('/');
                // A value with no '/' (one part), or with five or more parts, matches no branch.
                // The backing field then keeps its earlier value, which is null on a fresh
                // instance.
                if (subtitleSplit.Count() == 2)
				{
					IndividualApplicant = false;
					PrimaryApplicant = true;
					SecondaryApplicant = false;
					var lastElementName = _applicationProperties.PrimaryApplicantInfo.LastName;
					var lastElementFirstName = _applicationProperties.PrimaryApplicantInfo.FirstName;
					// The title resource is followed by the name in bold, written as last name,
					// comma, first name, taken here from PrimaryApplicantInfo rather than from the
					// member list.
					_homeAddressContentTitle = $"<span> {_resourceManager.Resource.EnrollmentFlow6IdAddress6Title} </span><b><span>- {lastElementName}, {lastElementFirstName} </span></b>";
				}
				else if (subtitleSplit.Count() == 3 || subtitleSplit.Count() == 4)
				{
					// "Principal" is matched as well as "Primary Applicant". The primary name
					// comes from the last entry in JointApplicantMemberInfoList.
					if (subtitleSplit[1].Trim() == "Primary Applicant" || subtitleSplit[1].Trim() == "Principal")
					{
						// Only the primary and secondary flags change in the three- and four-part
						// cases. IndividualApplicant keeps whatever value it held before.
						PrimaryApplicant = true;
						SecondaryApplicant = false;
						// Count - 1 is -1 on an empty list, and the indexer then throws.
						var index1 = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList.Count - 1;
						var lastElementName = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList[index1].LastName;
						var lastelementFirstName = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList[index1].FirstName;
						_homeAddressContentTitle = $"<span> {_resourceManager.Resource.EnrollmentFlow6IdAddress6Title} </span><b><span>- {lastElementName}, {lastelementFirstName} </span></b>";
					}
					else
					{
						PrimaryApplicant = false;
						SecondaryApplicant = true;
						// Any other role label takes the member at index 1. This needs at least
						// two members in the list.
						var lastElementName = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList[1].LastName;
						var lastelementFirstName = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList[1].FirstName;
						_homeAddressContentTitle = $"<span> {_resourceManager.Resource.EnrollmentFlow6IdAddress6Title} </span><b><span>- {lastElementName}, {lastelementFirstName} </span></b>";
					}
				}
			}
		}
       
        public string ZipCode
        {
            get => _zipCode;
            set
            {
                _zipCode = value;
                OnPropertyChanged();
            }
        }
      
        /// <summary>
        /// The validity flags raise change notifications, so bound views see each new result as
        /// soon as a validator or the prefill runs.
        /// </summary>
        public bool ValidZipCode
        {
            get => _validZipCode;
            set
            {
                _validZipCode = value;
                OnPropertyChanged();
            }
        }
     
        public string StreetAddress
        {
            get => _streetAddress;
            set
            {
                _streetAddress = value;
                OnPropertyChanged();
            }
        }
      
        public bool ValidStreetAddress
        {
            get => _validStreetAddress;
            set
            {
                _validStreetAddress = value;
                OnPropertyChanged();
            }
        }
      
        public string ApartmentOrSuite
        {
            get => _apartmentOrSuite;
            set
            {
                _apartmentOrSuite = value;
                OnPropertyChanged();
            }
        }
      
        public bool ValidApartmentOrSuite
        {
            get => _validApartmentOrSuite;
            set
            {
                _validApartmentOrSuite = value;
                OnPropertyChanged();
            }
        }
     
        public string City
        {
            get => _city;
            set
            {
                _city = value;
                OnPropertyChanged();
            }
        }
       
        public bool ValidCity
        {
            get => _validCity;
            set
            {
                _validCity = value;
                OnPropertyChanged();
            }
        }
       
        public string StreetAddressErrorPlaceholder
        {
            get => _streetAddressErrorPlaceholder;
            set
            {
                _streetAddressErrorPlaceholder = value;
                OnPropertyChanged();
            }
        }
      
        /// <summary>
        /// Set by the prefill, the suggestion handlers and deletemethod. A state code with no match
        /// in StateItemsList leaves it null, as does deletemethod.
        /// </summary>
        public ItemPicker<object> SelectedStateItem
        {
            get => _selectedStateItem;
            set
            {
                _selectedStateItem = value;
                OnPropertyChanged();
            }
        }
      
        public bool ValidState
        {
            get => _validState;
            set
            {
                _validState = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Used group address information to check which are the keywords included per view
        /// </summary>
        public ObservableCollection<string> SelectedChecksValue
        {
            get => _selectedChecksValue;
            set
            {
                _selectedChecksValue = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Back navigation always targets EditIdTaxInformation1Viewmodel, whichever applicant is
        /// being edited.
        /// </summary>
        public Type BackNavigationViewModel
        {
            get
            {
                return typeof(EditIdTaxInformation1Viewmodel);
            }
        }

        public bool IndividualApplicant
        {
            get => _individualApplicant;
            set
            {
                _individualApplicant = value;
                OnPropertyChanged();
            }
        }

        public bool PrimaryApplicant
        {
            get => _primaryApplicant;
            set
            {
                _primaryApplicant = value;
                OnPropertyChanged();
            }
        }

        public bool SecondaryApplicant
        {
            get => _secondaryApplicant;
            set
            {
                _secondaryApplicant = value;
                OnPropertyChanged();
            }
        }

        private Address _addressData1;
        private Address _addressData2;

        private string _errorMessage1;

        /// <summary>
        /// ErrorMessage1 to ErrorMessage4 hold the street, apartment, city and zip messages that
        /// addressErroValidation builds, in that order.
        /// </summary>
        public string ErrorMessage1
        {
            get => _errorMessage1;
            set
            {
                _errorMessage1 = value;
                OnPropertyChanged();
            }
        }
        private string _errorMessage2;

        public string ErrorMessage2
        {
            get => _errorMessage2;
            set
            {
                _errorMessage2 = value;
                OnPropertyChanged();
            }
        }
        private string _errorMessage3;

        public string ErrorMessage3
        {
            get => _errorMessage3;
            set
            {
                _errorMessage3 = value;
                OnPropertyChanged();
            }
        }
        private string _errorMessage4;

        public string ErrorMessage4
        {
            get => _errorMessage4;
            set
            {
                _errorMessage4 = value;
                OnPropertyChanged();
            }
        }

        private bool _empAddressRightIconEnable;

        /// <summary>
        /// Right-icon flags for the four fields. These properties only store a value and raise a
        /// change notification.
        /// </summary>
        public bool EmpAddressRighIconEnable
        {
            get => _empAddressRightIconEnable;
            set
            {
                _empAddressRightIconEnable = value;
                OnPropertyChanged();
            }
        }

        private bool _empAddress2RightIconEnable;

        public bool EmpAddress2RighIconEnable
        {
            get => _empAddress2RightIconEnable;
            set
            {
                _empAddress2RightIconEnable = value;
                OnPropertyChanged();
            }
        }


        private bool _empCityRightIconEnable;

        public bool EmpCityRighIconEnable
        {
            get => _empCityRightIconEnable;
            set
            {
                _empCityRightIconEnable = value;
                OnPropertyChanged();
            }
        }

        private bool _empZipRightIconEnable;

        public bool EmpZipCodeRighIconEnable
        {
            get => _empZipRightIconEnable;
            set
            {
                _empZipRightIconEnable = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Error flags filled by addressErroValidation, one per field. Each call resets all four to
        /// false before it tests the fields again.
        /// </summary>
        private bool _isZipCodeErorr;
        private bool _isEmployerAddrs2Error;
        private bool _isEmployerAddrs1Error;
        private bool _isCityError;
        private bool _isEmployeCityFocus, _isEmployeZipFocus, _isEmployerAddrs1Focus, _isEmployerAddrs2Focus;

        private string _backButtonParameter;
        public string BackButtonParameter
        {
            get => _backButtonParameter;
            set
            {
                _backButtonParameter = value;
                OnPropertyChanged();
            }
        }

        private bool _isEnableNextButton = false;

        /// <summary>
        /// Which applicant's address this page edits. It is parsed from the query and read by both
        /// EditViewInfoBinding and the prefill switch, so the titles and the prefilled data always
        /// follow the same choice.
        /// </summary>
        private EditApplicationInfo _editViewSelection;

        private string _addressInfoContentLabel;

        /// <summary>
        /// alertService, udbManagerService, securityService, errorService, mainThreadService and
        /// progressDialogService go only to the base constructor. toastService and keyboardService
        /// are kept only in this class.
        /// </summary>
        public EditIDAddressViewmodel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IToastService toastService, IKeyboardService keyboardService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
            _resourceManager = resourceManager;
            _preferencesService = preferencesService;
            _toastService = toastService;
            _keyboardService = keyboardService;
        }
		public string AddressInfoContentLabel
		{
			get => _addressInfoContentLabel;
			set
			{
				_addressInfoContentLabel = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The order matters: titles first, then the state list, then the prefill. The prefill
		/// looks up the stored state code in StateItemsList.
		/// </summary>
		public sealed override void Initialize()
		{
			// Runs on the main thread because the steps set bound properties.
			Device.BeginInvokeOnMainThread(async () =>
			{
				EditViewInfoBinding();
				await PopulateStateItemsList();
				await PreFetchApplicantInfoAsync();
			});
		}

        /// <summary>
        /// All keys are required. A missing key makes the indexer throw. A name outside
        /// EditApplicationInfo makes Enum.Parse throw. IsEditHomeAddress must be a text
        /// Convert.ToBoolean accepts, such as "True" or "false".
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Enum.Parse is case-sensitive here. It also accepts a numeric text such as "2", which
            // maps to whichever member has that value, even if no member is named for it.
            _editViewSelection = (EditApplicationInfo)Enum.Parse(typeof(EditApplicationInfo), query[FlowConstants.EditPageSelection]);

			_isEditHomeAddress = Convert.ToBoolean(query[FlowConstants.IsEditHomeAddress]);
			// The raw selection text is kept so the back button can return to the same edit
			// selection.
			BackButtonParameter = query[FlowConstants.EditPageSelection];
		}

		/// <summary>
		/// Creates the thirteen bound commands. Every handler takes the command parameter and
		/// ignores it, working only from the bound properties.
		/// </summary>
		public sealed override void InitializeCommands()
        {
            StreetAddressTextCommand = _commandManager.CreateCommand(OnStreetAddressTextCommand);
            ApartmentOrSuiteTextCommand = _commandManager.CreateCommand(OnApartmentOrSuiteTextCommand);
            CityTextCommand = _commandManager.CreateCommand(OnCityTextCommand);
            ZipCodeTextCommand = _commandManager.CreateCommand(OnZipCodeTextCommand);
            StateDorpdownUnfocusedCommand = _commandManager.CreateCommand(OnStateDorpdownUnfocusedCommand);
            StreetAddressFocusedCommand = _commandManager.CreateCommand(OnStreetAddressFocusedCommand);
            StreetAddressUnfocusedCommand = _commandManager.CreateCommand(OnStreetAddressUnfocusedCommand);
            ApartmentOrSuiteFocusedCommand = _commandManager.CreateCommand(OnApartmentOrSuiteFocusedCommand);
            ApartmentOrSuiteUnfocusedCommand = _commandManager.CreateCommand(OnApartmentOrSuiteUnfocusedCommand);
            CityFocusedCommand = _commandManager.CreateCommand(OnCityFocusedCommand);
            CityUnfocusedCommand = _commandManager.CreateCommand(OnCityUnfocusedCommand);
            ZipCodeFocusedCommand = _commandManager.CreateCommand(OnZipCodeFocusCommand);
            ZipCodeUnFocusedCommand = _commandManager.CreateCommand(OnZipCodeUnFocusCommand);
        }

        /// <summary>
        /// Subscribes when the page appears. OnDisappearing removes the same handler, so repeated
        /// visits do not stack handlers.
        /// </summary>
        public sealed override void OnAppearing()
        {
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
        }

        public sealed override void OnDisappearing()
        {
            _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;
        }

        /// <summary>
        /// Sets the titles and the applicant flags for the chosen edit view. Other selections leave
        /// the titles unset.
        /// </summary>
        private void EditViewInfoBinding()
        {
            switch (_editViewSelection)
            {

                // The main applicant's titles come straight from resources, with no applicant name
                // added, and only IndividualApplicant is set to true.
                case EditApplicationInfo.IDAddressMain:
                    IndividualApplicant = true;
                    ContentTitle = _applicationProperties.IsEligibleForDoPlatform ? _resourceManager.Resource.MainApplicantAddressTitleDoPEditTitle : _resourceManager.Resource.EnrollmentFlow6IdAddress6Title;
                    AddressInfoContentLabel = _applicationProperties.IsEligibleForDoPlatform ? _resourceManager.Resource.MainApplicantAddressSubtitleDopEdit : _resourceManager.Resource.EnrollmentFlow6IdAddress6Subtitle;
					break;

                case EditApplicationInfo.IDAddressPrimaryApplicant:
                    // In the enrollment flow the title goes through HomeAddressContentTitle, which
                    // parses the subtitle for the applicant's name. The home-address edit uses
                    // fixed English titles.
                    if (_isEditHomeAddress == false)
                    {
                        PrimaryApplicant = true;
                        // The setter runs first and fills _homeAddressContentTitle, which the next
                        // line copies into ContentTitle. Swapping these two lines would show the
                        // previous title instead of the new one.
                        HomeAddressContentTitle = _applicationProperties.IsEligibleForDoPlatform ? _resourceManager.Resource.PrimaryApplicantAddressTitleDoP : _resourceManager.Resource.EnrollmentFlow6IdAddress6Title;
                        ContentTitle = _homeAddressContentTitle;
                        AddressInfoContentLabel = _applicationProperties.IsEligibleForDoPlatform ? _resourceManager.Resource.PrimaryApplicantAddressPadTitleDoP : _resourceManager.Resource.EnrollmentFlow6IdAddress6Subtitle;
                    }

                    else
                    {
                        PrimaryApplicant = true;
                        ContentTitle = $"Primary Applicant Home Address";
                        AddressInfoContentLabel = $"Add/Update Primary Applicant Home Address";

                    }
                    break;
                case EditApplicationInfo.IDAddressSecondaryApplicant:
                    if (_isEditHomeAddress == false)
                    {
                        SecondaryApplicant = true;
                        // The resource passed in decides the branch inside the setter. Its second
                        // '/' part chooses between the primary name from the last list entry and
                        // the member at index 1.
                        HomeAddressContentTitle = _applicationProperties.IsEligibleForDoPlatform ? _resourceManager.Resource.Sapplicant6idAddress61b : _resourceManager.Resource.EnrollmentFlow6IdAddress6Title;
                        ContentTitle = _homeAddressContentTitle;
                        AddressInfoContentLabel = _applicationProperties.IsEligibleForDoPlatform ? _resourceManager.Resource.SecondaryApplicantAddressDop : _resourceManager.Resource.EnrollmentFlow6IdAddress6Subtitle;
                    }

                    else
                    {
                        SecondaryApplicant = true;
                        ContentTitle = $"Secondary Applicant Home Address";
                        AddressInfoContentLabel = $"Add/Update Secondary Applicant Home Address";
                    }
                    break;

            }
            
        }


        /// <summary>
        /// Forwards the keyboard state to IsKeyboardVisible, whose setter hides or shows the tab
        /// bar.
        /// </summary>
        private void KeyboardService_KeyboardChanged(object sender, Core.Utilities.Events.KeyboardEventArgs e)
        {
            IsKeyboardVisible = e.IsKeyboardOpen;
        }

        #region Street Address Entry Field

        /// <summary>
        /// Validates on each text change. The placeholder is set to the error wording whatever the
        /// validator returns, and the focus handler later decides between prompt and error text.
        /// </summary>
        private void OnStreetAddressTextCommand(object obj)
        {
            ValidStreetAddress = StreetAddressValidator.IsValid(StreetAddress);
            StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.EnrollmentFlow6IdAddress6Title}";
            OnPropertyChanged();
        }
        #endregion

        #region Apartment Or Suite Entry Field

        /// <summary>
        /// Only recomputes validity. Unlike the street handler, the apartment, city and zip text
        /// handlers leave the shared placeholder alone.
        /// </summary>
        private void OnApartmentOrSuiteTextCommand(object obj)
        {
            ValidApartmentOrSuite = ApartmentOrSuiteValidator.IsValid(ApartmentOrSuite);

            OnPropertyChanged();
        }
        #endregion
 
        #region City Entry Field

        private void OnCityTextCommand(object obj)
        {
            ValidCity = CityValidator.IsValid(City);

            OnPropertyChanged();
        }
        #endregion

       #region Zip Code Entry Field

        private void OnZipCodeTextCommand(object obj)
        {
            ValidZipCode = ZipCodeValidator.IsValid(ZipCode);

            OnPropertyChanged();
        }
        #endregion

        #region State
        private void OnStateDorpdownUnfocusedCommand(object obj)
        {
            // Throws if no state is selected, because SelectedStateItem is read without a null
            // check.
            ValidState = StateValidator.IsValid(SelectedStateItem.HiddenValue);
            OnPropertyChanged();
        }
        #endregion

        #region StreetAddress
        /// <summary>
        /// Focus handlers show an input prompt when the field is already valid and the error text
        /// otherwise. Every field writes the same StreetAddressErrorPlaceholder property.
        /// </summary>
        private void OnStreetAddressFocusedCommand(object obj)
        {
            if (ValidStreetAddress)
                StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.LoginForm1EnterYourDetailsText} {_resourceManager.Resource.EnrollmentFlow6IdAddress6Title}";
            else
                StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.EnrollmentFlow6IdAddress6Title}";
        }

        private void OnStreetAddressUnfocusedCommand(object obj)
        {
            ValidStreetAddress = StreetAddressValidator.IsValid(StreetAddress);
            StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.EnrollmentFlow6IdAddress6Title}";
        }
        #endregion

        #region ApartmentOrSuite

        /// <summary>
        /// For this field the prompt is the bare resource text, and the error form appends the
        /// literal AptOrSuite instead of a resource label.
        /// </summary>
        private void OnApartmentOrSuiteFocusedCommand(object obj)
        {
            if (ValidApartmentOrSuite)
                StreetAddressErrorPlaceholder = _resourceManager.Resource.LoginForm1EnterYourDetailsText;
            else
                StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} AptOrSuite";
        }

        private void OnApartmentOrSuiteUnfocusedCommand(object obj)
        {
            ValidApartmentOrSuite = ApartmentOrSuiteValidator.IsValid(ApartmentOrSuite);
            // On unfocus the placeholder gets the bare error resource with no field label.
            StreetAddressErrorPlaceholder = _resourceManager.Resource.AddressErrorMessage1;
        }
        #endregion

        #region City

        private void OnCityFocusedCommand(object obj)
        {
            if (ValidCity)
                StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.LoginForm1EnterYourDetailsText} {_resourceManager.Resource.City}";
            else
                StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.City}";
        }

        /// <summary>
        /// Unfocus writes the error wording whatever ValidCity now holds. The next focus event
        /// picks the prompt instead if the city is valid.
        /// </summary>
        private void OnCityUnfocusedCommand(object obj)
        {
            ValidCity = CityValidator.IsValid(City);
            StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.City}";
        }
        #endregion

        #region ZipCode

        private void OnZipCodeFocusCommand(object obj)
        {
            if (ValidZipCode)
                StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.LoginForm1EnterYourDetailsText} {_resourceManager.Resource.Zip}";
            else
                StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.Zip}";
        }

        private void OnZipCodeUnFocusCommand(object obj)
        {
            // Zip follows the same pattern as city: validate on unfocus, then write the error
            // wording with the Zip label.
            ValidZipCode = ZipCodeValidator.IsValid(ZipCode);
            StreetAddressErrorPlaceholder = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.Zip}";
        }
        #endregion

        /// <summary>
        /// Completing this step returns to the previous page and does not navigate forward.
        /// </summary>
        private async Task NextAsync()
        {
            await NavigationDialogService.GoBackAsync();
        }

        /// <summary>
        /// Rebuilds the four error flags and messages from scratch on each call. A message is
        /// written only when its field fails, so an earlier message stays in ErrorMessageN after
        /// the field becomes valid.
        /// </summary>
        private void addressErroValidation()
        {
            _isEmployerAddrs1Error = false;
            _isEmployerAddrs2Error = false;
            _isCityError = false;
            _isZipCodeErorr = false;

            // A field holding one of the error texts counts as empty, so a message shown inside
            // the field cannot pass as input.
            if (string.IsNullOrEmpty(StreetAddress)||(StreetAddress == _resourceManager.Resource.AddressErrorMessage2)|| StreetAddress == _resourceManager.Resource.AddressErrorMessage1 || StreetAddress == _resourceManager.Resource.GetHelpFormErrorMessage1)
            {
                ErrorMessage1 = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.AddressLineStreetAddress} ";
                _isEmployerAddrs1Error = true;

            }
            else if (StreetAddress.Length > 255 || StreetAddress.Length < 3)
            {
                // Street must be 3 to 255 characters. For example, "12" has length 2 and gets the
                // second error message, while "12 A" has length 4 and passes.
                ErrorMessage1 = _resourceManager.Resource.AddressErrorMessage2;
                _isEmployerAddrs1Error = true;
            }

            // The apartment field goes through the same test as the street. An empty apartment is
            // flagged here too, and a filled one must be 3 to 255 characters.
            if (string.IsNullOrEmpty(ApartmentOrSuite) || (ApartmentOrSuite == _resourceManager.Resource.AddressErrorMessage2) || ApartmentOrSuite == _resourceManager.Resource.AddressErrorMessage1 || ApartmentOrSuite == _resourceManager.Resource.GetHelpFormErrorMessage1)
            {
                ErrorMessage2 = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.AddressLineApartmentOrSuite}";
                _isEmployerAddrs2Error = true;

            }
            else if (ApartmentOrSuite.Length > 255 || ApartmentOrSuite.Length < 3)
            {
                ErrorMessage2 = _resourceManager.Resource.AddressErrorMessage2;
                _isEmployerAddrs2Error = true;
            }

            if (string.IsNullOrEmpty(City) || (City == _resourceManager.Resource.AddressErrorMessage2) || City == _resourceManager.Resource.AddressErrorMessage1 || City == _resourceManager.Resource.GetHelpFormErrorMessage1)
            {
                ErrorMessage3 = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.City}";
                _isCityError = true;

            }
            else if (City.Length > 100 || City.Length < 2)
            {
                // City must be 2 to 100 characters. For example, "LA" passes and "L" gets the
                // second error message.
                ErrorMessage3 = _resourceManager.Resource.AddressErrorMessage2;
                _isCityError = true;
            }

            if (string.IsNullOrEmpty(ZipCode) || (ZipCode == _resourceManager.Resource.AddressErrorMessage2) || ZipCode == _resourceManager.Resource.AddressErrorMessage1 || ZipCode == _resourceManager.Resource.GetHelpFormErrorMessage1)
            {
                ErrorMessage4 = $"{_resourceManager.Resource.AddressErrorMessage1} {_resourceManager.Resource.Zip}";
                _isZipCodeErorr = true;

            }
            else if (ZipCode.Length > 10)
            {
                // Zip has only an upper limit of 10 characters. "12345-6789" has length 10 and
                // passes, while "12345-67890" has length 11 and fails. Any non-empty length up to
                // 10 is accepted.
                ErrorMessage4 = _resourceManager.Resource.AddressErrorMessage2;
                _isZipCodeErorr = true;
            }

        }

        #region standOutMethodToConditionChangin

        /// <summary>
        /// Throws when no state is selected, because SelectedStateItem is read without a null
        /// check.
        /// </summary>
        public Address GetAddress()
        {
            // Copies the current field values. Both the state code and the state name come from
            // the selected picker item.
            Address Addressobj = new Address()
             {
                 StreetAddress = this.StreetAddress,
                 ApartmentOrSuite = this.ApartmentOrSuite,
                 City = this.City,
                 StateCode = this.SelectedStateItem.HiddenValue,
                 StateName = this.SelectedStateItem.DisplayValue,
                 ZipCode = this.ZipCode,
             };
            return Addressobj;
        }

        /// <summary>
        /// Builds the request model for the address check. Its State field carries the state's
        /// display name, not its code.
        /// </summary>
        public Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel GetAddressModel()
        {
            Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel accobj = new Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel()
             {
                Zip = this.ZipCode,
                City = this.City,
                AddressLine1 = this.StreetAddress,
                AddressLine2 = this.ApartmentOrSuite,
                State = this.SelectedStateItem.DisplayValue,
             };

            return accobj;
        }



        /// <summary>
        /// Sends the address to the check service. When the service answers "SUCCESS" but the
        /// address is not verified and suggestions exist, the user picks from a dialog. The dialog
        /// result text carries SA1, SA2 or SA3 to mark the suggestion chosen.
        /// </summary>
        public async Task Addressmaincheckmethod(Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel addressObj)
        {
            bool _checkformatch;
            // The loader is hidden right after the call, before any dialog. An exception from
            // CheckAddressAsync also hides it and ends the method.
            await _loadingService.ShowAsync();

            // A new client is built on each call from the API host and the HttpClient held in the
            // sign-in store. The store is read before the try block, so a failure there is not
            // caught by it.
            Jalvitor.Udb.Mobile.Core.Models.Cache.AddApplicantAddressResponseDataModel store = _localStorageManager.GetStoreData(StoreConstants.ApplySignInStore);
            Jalvitor.Udb.Client.PersonAPIsClient clientObj = new Jalvitor.Udb.Client.PersonAPIsClient(_applicationProperties.APIHost, store.HttpClient);
            Jalvitor.Udb.Client.AddressCheckResponse obj;
            try
            {
                obj = await clientObj.CheckAddressAsync(addressObj);
            }
            catch (Exception)
            {
                await _loadingService.HideAsync();
                return;
            }
            await _loadingService.HideAsync();
            // Any code other than "SUCCESS" ends the method with no message to the user.
            if (obj.Code == "SUCCESS")
                if (obj.IsAddressVerified.HasValue && obj.IsAddressVerified.Value)
                {
                    // A verified address ends the method with the fields unchanged and no dialog
                    // shown.
                    _checkformatch = true;
                }
                else
                {
                    _checkformatch = false;
                    DialogModalPopupResult result = null;
                    // Suggestions are offered only when the response carries a list. A null list
                    // with an unverified address reaches the end of the method without any dialog.
                    if (obj.SuggestedAddresses != null)
                    {
                        // The dialog title is empty and the message is the literal "Did you mean".
                        // The chosen option comes back as text in result.Result and is matched by
                        // substring below.
                        result = await DialogService.AlertInfoAsync("", "Did you mean");
                        // "No" is tested first and case-insensitively, so a result containing both
                        // "No" and a marker goes to the correction prompt.
                        if (result.Result.ToLower().Contains(_resourceManager.Resource.No.ToLower()))
                        {
                            errormethod = Errormethod.NextAsync;
                            // The correction prompt gets the whole response so it can show the
                            // first suggestion and, on Yes, select its state.
                            await onAlert(obj);
                            return;
                        }
                        else
                        {
                            // SA1 takes the first suggestion object from the response as is. It
                            // does nothing when that suggestion has no street address.
                            if (result.Result.Contains("SA1"))
                            {
                                AddressDetails address = obj.SuggestedAddresses.FirstOrDefault();
                                if (address == null || string.IsNullOrEmpty(address.StreetAddress))
                                    return;

                                // Fields are set one by one, so each setter raises its own change.
                                // The validity flags are not recomputed here and keep their
                                // earlier values.
                                StreetAddress = address.StreetAddress;
                                ApartmentOrSuite = address.ApartmentOrSuite;
                                City = address.City;
                                // SingleOrDefault throws if two states share a code. An unknown
                                // code leaves the state unselected.
                                SelectedStateItem = StateItemsList.Where(g => g.HiddenValue == address.StateCode).SingleOrDefault();
                                ZipCode = address.ZipCode;
                                return;
                            }
                            else if (result.Result.Contains("SA2"))
                            {
                                // Strips the first SA1 to SA3 marker in any case, then the literal
                                // " SA2". The rest of the text is parsed by ToAddress2.
                                string pattern = "(SA)(1|2|3)";
                                // With IgnoreCase, "sa2" or "Sa1" also match. For a result such as
                                // "SA2 1 Main St" the match is "SA2", and Replace then drops every
                                // copy of that exact text, leaving " 1 Main St".
                                Match m = Regex.Match(result.Result, pattern, RegexOptions.IgnoreCase);

                                if (m.Success)
                                    result.Result = result.Result.Replace(m.Value, "");

                                // Drops the marker with its leading space if it is still present,
                                // for example when the regex matched a lowercase "sa1" earlier in
                                // the text.
                                result.Result = result.Result.Replace(" SA2", "");
                                // ToAddress2 is called on the cleaned text and parses it into the
                                // AddressDetails fields that are copied below.
                                AddressDetails SuggestedAddress = result.Result.Replace(result.Result + ",", "").ToString().ToAddress2();
                                // The copy happens unless ToAddress2 gave an empty street. The
                                // method returns either way.
                                if (SuggestedAddress.StreetAddress != "")
                                {
                                    StreetAddress = SuggestedAddress.StreetAddress;
                                    ApartmentOrSuite = SuggestedAddress.ApartmentOrSuite;
                                    City = SuggestedAddress.City;
                                    SelectedStateItem = StateItemsList.Where(g => g.HiddenValue == SuggestedAddress.StateCode).SingleOrDefault();
                                    ZipCode = SuggestedAddress.ZipCode;
                                    return;

                                }
                                return;
                            }
                            else if (result.Result.Contains("SA3"))
                            {
                                // Same handling as the SA2 branch, with the SA3 marker stripped
                                // instead.
                                string pattern = "(SA)(1|2|3)";
                                Match m = Regex.Match(result.Result, pattern, RegexOptions.IgnoreCase);
                                if (m.Success)
                                    result.Result = result.Result.Replace(m.Value, "");

                                result.Result = result.Result.Replace(" SA3", "");
                                AddressDetails SuggestedAddress = result.Result.Replace(result.Result + ",", "").ToString().ToAddress2();
                                if (SuggestedAddress.StreetAddress != "")
                                {
                                    StreetAddress = SuggestedAddress.StreetAddress;
                                    ApartmentOrSuite = SuggestedAddress.ApartmentOrSuite;
                                    City = SuggestedAddress.City;
                                    SelectedStateItem = StateItemsList.Where(g => g.HiddenValue == SuggestedAddress.StateCode).SingleOrDefault();
                                    ZipCode = SuggestedAddress.ZipCode;
                                    return;
                                }
                            }
                            else
                            {
                                // A result without a marker or "No" is mapped to a message index.
                                // PopupMessage then shows the matching help text.
                                int message = Utilities.DisplayMessage(result.Result);
                                PopupMessage(message, result.Result);
                                return;
                            }

                        }

                    }
                    DialogModalPopupResult dialog = null;
                    if (obj.SuggestedAddresses != null)
                    {
                        dialog = await DialogService.AlertInfoAsync("", "Did you mean");
                        // Same choice handling as above: "No" opens the correction prompt, a
                        // marker applies a suggestion, and anything else is passed to
                        // PopupMessage.
                        if (dialog.Result.ToLower().Contains(_resourceManager.Resource.No.ToLower()))
                        {
                            errormethod = Errormethod.NextAsync;
                            await onAlert(obj);
                            return;
                        }
                        else if (dialog.Result.Contains("SA1"))
                        {
                            AddressDetails address = obj.SuggestedAddresses.FirstOrDefault();
                            if (address == null || string.IsNullOrEmpty(address.StreetAddress))
                                return;

                            StreetAddress = address.StreetAddress;
                            ApartmentOrSuite = address.ApartmentOrSuite;
                            City = address.City;
                            SelectedStateItem = StateItemsList.Where(g => g.HiddenValue == address.StateCode).SingleOrDefault();
                            ZipCode = address.ZipCode;
                            return;
                        }
                        else if (dialog.Result.Contains("SA2"))
                        {
                            string pattern = "(SA)(1|2|3)";
                            Match m = Regex.Match(dialog.Result, pattern, RegexOptions.IgnoreCase);

                            if (m.Success)
                                dialog.Result = dialog.Result.Replace(m.Value, "");

                            dialog.Result = dialog.Result.Replace(" SA2", "");
                            AddressDetails SuggestedAddress = dialog.Result.Replace(dialog.Result + ",", "").ToString().ToAddress2();
                            if (SuggestedAddress.StreetAddress != "")
                            {
                                StreetAddress = SuggestedAddress.StreetAddress;
                                ApartmentOrSuite = SuggestedAddress.ApartmentOrSuite;
                                City = SuggestedAddress.City;
                                SelectedStateItem = StateItemsList.Where(g => g.HiddenValue == SuggestedAddress.StateCode).SingleOrDefault();
                                ZipCode = SuggestedAddress.ZipCode;
                                return;
                            }
                            return;
                        }
                        else if (dialog.Result.Contains("SA3"))
                        {
                            string pattern = "(SA)(1|2|3)";
                            Match m = Regex.Match(dialog.Result, pattern, RegexOptions.IgnoreCase);

                            if (m.Success)
                                dialog.Result = dialog.Result.Replace(m.Value, "");

                            dialog.Result = dialog.Result.Replace(" SA3", "");
                            AddressDetails SuggestedAddress = dialog.Result.Replace(dialog.Result + ",", "").ToString().ToAddress2();
                            if (SuggestedAddress.StreetAddress != "")
                            {
                                StreetAddress = SuggestedAddress.StreetAddress;
                                ApartmentOrSuite = SuggestedAddress.ApartmentOrSuite;
                                City = SuggestedAddress.City;
                                SelectedStateItem = StateItemsList.Where(g => g.HiddenValue == SuggestedAddress.StateCode).SingleOrDefault();
                                ZipCode = SuggestedAddress.ZipCode;
                                return;
                            }
                            return;
                        }
                        else
                        {
                            // Utilities.DisplayMessage maps the dialog text to the index that
                            // PopupMessage switches on.
                            int message = Utilities.DisplayMessage(dialog.Result);
                            PopupMessage(message, dialog.Result);
                            return;
                        }
                    }
                }
            return;
        }


        /// <summary>
        /// Checks the current fields with the address service and returns the model that was sent,
        /// not the service response.
        /// </summary>
        public async Task<Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel> GetAccountAddress()
        {
            await _loadingService.ShowAsync();

            // Same mapping as GetAddressModel, so State carries the state's display name.
            Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel accobj = new Jalvitor.Udb.Mobile.Models.Enrollment.AddressModel()
            {
                Zip = this.ZipCode,
                City = this.City,
                AddressLine1 = this.StreetAddress,
                AddressLine2 = this.ApartmentOrSuite,
                State = this.SelectedStateItem.DisplayValue,
            };

            Jalvitor.Udb.Mobile.Core.Models.Cache.AddApplicantAddressResponseDataModel store = _localStorageManager.GetStoreData(StoreConstants.ApplySignInStore);
            Jalvitor.Udb.Client.PersonAPIsClient clientObj = new Jalvitor.Udb.Client.PersonAPIsClient(_applicationProperties.APIHost, store.HttpClient);
            // finally hides the loader on success and on failure alike. An exception from the
            // check still reaches the caller, whereas Addressmaincheckmethod catches it and
            // returns.
            try
            {
                // The check response is not read in this method.
                await clientObj.CheckAddressAsync(accobj);
            }
            finally
            {
                await _loadingService.HideAsync();
            }

            return accobj;
        }

        #endregion

        #region optionalServices

        /// <summary>
        /// Selects the state for the stored code, loading the state list first if it has not been
        /// loaded yet.
        /// </summary>
        private async Task SelectedStateFromPicker(Address _addressInfo)
        {
            // Runs on the main thread, as it sets bound properties; the await waits for the whole
            // body.
            await Device.InvokeOnMainThreadAsync(async delegate () 
            {

                // The parameter shares the field's name and hides it inside this method. Both
                // branches end with the same lookup; the else branch first loads the list so the
                // lookup has items to search.
                if (StateItemsList != null)
                {
                    var searchStateData = StateItemsList.Where(state => state.HiddenValue.Equals(_addressInfo.StateCode)).FirstOrDefault();
                    SelectedStateItem = searchStateData;
                    // Validation runs after the selection so ValidState reflects the match. No
                    // match passes null, and ValidState becomes false.
                    ValidateAddressInfoFields(searchStateData);
                }
                else
                {
                    await PopulateStateItemsList();
                    var searchStateData = StateItemsList.Where(state => state.HiddenValue.Equals(_addressInfo.StateCode)).FirstOrDefault();
                    SelectedStateItem = searchStateData;
                    ValidateAddressInfoFields(searchStateData);
                }

            });
        }

        /// <summary>
        /// Fallback prefill from the joint main applicant's address. The second entry holds
        /// placeholder labels. The filter skips any entry whose street equals the street label, and
        /// a matching field is cleared instead of copied.
        /// </summary>
        private async Task PreFetchDataAsync()
        {
            await Device.InvokeOnMainThreadAsync(async delegate ()
            {
                // The label entry is dropped by the same filter, since its street is the street
                // label. A stored address whose street equals that label therefore leaves
                // _addressInfo null.
                IList<Address> listValues = new List<Address>()
                {
                    _applicationProperties.ApplicationGroupData.JointApplicantMainInfo.AddressInfo,
                    new Address()
                    {
                        StreetAddress = $"{_resourceManager.Resource.AddressLineStreetAddress}",
                        ApartmentOrSuite = $"{_resourceManager.Resource.EnrollmentFlow6IdAddress6Title} {_resourceManager.Resource.OptionalLabel}",
                        City = $"{_resourceManager.Resource.City}",
                        StateCode = $"{_resourceManager.Resource.State}",
                        ZipCode = $"{_resourceManager.Resource.EnrollmentFlow6IdAddress6Title} {_resourceManager.Resource.AddressLineZipLabel}",
                    }
                };
                // The stored address comes first in the list, so it wins whenever its street is
                // not the label text.
                _addressInfo = listValues.Where(w => (w.StreetAddress != _resourceManager.Resource.AddressLineStreetAddress)).Select(s => s).FirstOrDefault();
                // A null result or an empty street leaves every field as it was before this method
                // ran.
                if (_addressInfo != null)
                {
                    if(string.IsNullOrEmpty(_addressInfo.StreetAddress) == false)
                    {
                        // Each non-label value gets its first letter upper-cased and keeps the
                        // rest of its case, so "main st" becomes "Main st".
                        if (_addressInfo.StreetAddress.Equals($"{_resourceManager.Resource.AddressLineStreetAddress}") == false)
                            StreetAddress = !string.IsNullOrEmpty(_addressInfo.StreetAddress) ? _addressInfo.StreetAddress.Substring(0, 1).ToUpper() + _addressInfo.StreetAddress.Substring(1) : "";
                        else
                            StreetAddress = "";

                        if (string.Equals(_addressInfo.ApartmentOrSuite, $"{_resourceManager.Resource.EnrollmentFlow6IdAddress6Title} {_resourceManager.Resource.OptionalLabel}") == false)
                            ApartmentOrSuite = !string.IsNullOrEmpty(_addressInfo.ApartmentOrSuite) ? _addressInfo.ApartmentOrSuite.Substring(0, 1).ToUpper() + _addressInfo.ApartmentOrSuite.Substring(1) : "";
                        else
                            ApartmentOrSuite = "";

                        // City, StateCode and ZipCode are compared through instance Equals, so
                        // they need to be non-null at this point.
                        if (_addressInfo.City.Equals($"{_resourceManager.Resource.City}") == false)
                            City = !string.IsNullOrEmpty(_addressInfo.City) ? _addressInfo.City.Substring(0, 1).ToUpper() + _addressInfo.City.Substring(1) : "";
                        else
                            City = "";

                        // The state is set only when the code is not the "State" label. Otherwise
                        // the previous selection stays.
                        if (_addressInfo.StateCode.Equals($"{_resourceManager.Resource.State}") == false)
                            await SelectedStateFromPicker(_addressInfo);

                        if (_addressInfo.ZipCode.Equals($"{_resourceManager.Resource.EnrollmentFlow6IdAddress6Title} {_resourceManager.Resource.AddressLineZipLabel}")==false)
                            ZipCode = !string.IsNullOrEmpty(_addressInfo.ZipCode) ? _addressInfo.ZipCode.Substring(0, 1).ToUpper() + _addressInfo.ZipCode.Substring(1) : "";
                        else
                            ZipCode = "";
                    }

                }
            });
        }

        /// <summary>
        /// Pre-populates the address fields of the applicant being edited.
        /// </summary>
        /// <returns></returns>
        private async Task PreFetchApplicantInfoAsync()
        {
            await Device.InvokeOnMainThreadAsync(async delegate ()
            {
                 switch (_editViewSelection)
                {

                    case EditApplicationInfo.IDAddressMain:
                        // Both null checks must pass. Otherwise _addressInfo keeps what it held,
                        // which is null on first load, and the fallback prefill runs after the
                        // switch.
                        if (_applicationProperties.ApplicationGroupData != null)
                            if (_applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList != null)
                            {
                                {
                                    // SingleOrDefault throws when two members share the Btag. No
                                    // match gives null and then throws on .AddressInfo.
                                    var info = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList.SingleOrDefault(g => g.Btag == _applicationProperties.Btag);
                                    _addressInfo = info.AddressInfo;
                                }
                            }
                        break;
                    case EditApplicationInfo.IDAddressPrimaryApplicant:
                        if (_applicationProperties.ApplicationGroupData != null){

                            // A non-joint account reads the main info in the enrollment flow and
                            // PrimaryApplicantInfo in home-address mode. A joint account needs
                            // "PrimaryApplicant" in SelectedChecksValue, or nothing is chosen
                            // here.
                            if (_applicationProperties.IsJointAccount == false)
                            {
                                if (_isEditHomeAddress == false)
                                    _addressInfo = _applicationProperties.ApplicationGroupData.JointApplicantMainInfo.AddressInfo;
                                else
                                    _addressInfo = _applicationProperties.PrimaryApplicantInfo.AddressInformation;
                            }

                            else if (SelectedChecksValue.Contains("PrimaryApplicant"))
                            {

                                if (_isEditHomeAddress == false)
                                {
                                    // Picks the member whose Btag equals the application's Btag
                                    // and takes that member's address.
                                    var info = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList.SingleOrDefault(g => g.Btag == _applicationProperties.Btag);
                                    _addressInfo = info.AddressInfo;

                                }
                                else
                                {
                                    // A stored home address is used first. Only without one is the
                                    // member list scanned for the matching Btag.
                                    if (_applicationProperties.PrimaryApplicantInfo.AddressInformation != null)
                                    {
                                        _addressInfo = _applicationProperties.PrimaryApplicantInfo.AddressInformation;

                                    }
                                    else
                                    {
                                        var priminfo = new Address();
                                        // When several members share the Btag, the last match is
                                        // kept. No match leaves an empty Address.
                                        foreach (var app in _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList)
                                        {

                                            if (app.Btag == _applicationProperties.Btag)
                                            {
                                                priminfo = app.AddressInfo;
                                            }
                                        }

                                        _addressInfo = priminfo;
                                    } 
                                    
                                }
                            }
                        }
                        break;
                    case EditApplicationInfo.IDAddressSecondaryApplicant:
                           if (_applicationProperties.ApplicationGroupData != null)
                        {
                            // The secondary path needs "SecondaryApplicant" in
                            // SelectedChecksValue. Without it nothing is chosen, and on a fresh
                            // page the fallback prefill runs.
                            if(SelectedChecksValue.Contains("SecondaryApplicant"))
                            {    
                                if (_isEditHomeAddress == false)
                                {
                                    var info = _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList.SingleOrDefault(g => g.Btag == _applicationProperties.Btag);
                                    _addressInfo = info.AddressInfo;
                                }
                                else
                                {
                                    if (_applicationProperties.SecondaryApplicantInfo.AddressInformation != null)
                                    {
                                        _addressInfo = _applicationProperties.SecondaryApplicantInfo.AddressInformation;

                                    }
                                    else
                                    {
                                        // Same last-match scan as the primary branch, here guarded
                                        // by null checks on the group data and the member list.
                                        var secinfo = new Address();
                                        if (_applicationProperties.ApplicationGroupData != null)
                                            if (_applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList != null)
                                            {
                                                foreach (var app in _applicationProperties.ApplicationGroupData.JointApplicantMemberInfoList)
                                                {
                                                    if (app.Btag == _applicationProperties.Btag)
                                                    {
                                                        secinfo = app.AddressInfo;
                                                    }
                                                }
                                            }
                                        _addressInfo = secinfo;
                                    }

                                }                        

                            }
                          
                        }
                        break;
                    // Other edit selections fall back to the joint main applicant's address.
                    default:
                        await PreFetchDataAsync();
                        break;
                }
                // Unlike PreFetchDataAsync, this path copies the values without comparing them
                // with label texts, and it validates at the end.
                if (_addressInfo != null)
                {
                    StreetAddress = !string.IsNullOrEmpty(_addressInfo.StreetAddress) ? _addressInfo.StreetAddress.Substring(0, 1).ToUpper() + _addressInfo.StreetAddress.Substring(1) : "";

                    ApartmentOrSuite = !string.IsNullOrEmpty(_addressInfo.ApartmentOrSuite) ? _addressInfo.ApartmentOrSuite.Substring(0, 1).ToUpper() + _addressInfo.ApartmentOrSuite.Substring(1) : "";

                    City = !string.IsNullOrEmpty(_addressInfo.City) ? _addressInfo.City.Substring(0, 1).ToUpper() + _addressInfo.City.Substring(1) : "";

                    // StateItemsList must already be loaded. Initialize populates it before this
                    // prefill.
                    var searchStateData = StateItemsList.Where(state => state.HiddenValue.Equals(_addressInfo.StateCode)).FirstOrDefault();
                    SelectedStateItem = searchStateData;

                    // Zip codes get the same first-letter treatment; a numeric zip such as "12345"
                    // is unchanged by it.
                    ZipCode = !string.IsNullOrEmpty(_addressInfo.ZipCode) ? _addressInfo.ZipCode.Substring(0, 1).ToUpper() + _addressInfo.ZipCode.Substring(1) : "";

                    // Validates after filling so the field flags match the prefilled values.
                    ValidateAddressInfoFields(searchStateData);
                }
                else
                {
                    // With no applicant address found, the fallback prefill runs instead.
                    await PreFetchDataAsync();

                }

            });
        }
        #endregion

        #region States
        /// <summary>
        /// Replaces StateItemsList with one item per state. SelectedStateItem is not reset here, so
        /// an earlier selection still refers to an item from the old collection.
        /// </summary>
        private async Task PopulateStateItemsList()
        {
            await Device.InvokeOnMainThreadAsync(async delegate ()
            {
                    StatesListDataModel statesData = null;
                    // A failed state fetch is swallowed and replaced by an empty model, so the
                    // picker gets an empty list instead of an error.
                    try
                    {
                        // GetMembershipApp supplies the client whose FetchAllStatesAsync returns
                        // the state list.
                        statesData = await _applicationProperties.GetMembershipApp().FetchAllStatesAsync();
                    }
                    catch (Exception)
                    {
                        statesData = new StatesListDataModel();
                    }
                    finally
                    {
                        // statesData is non-null after both the success and the failure path,
                        // unless FetchAllStatesAsync itself returns null. In that case the
                        // existing list is left as it was.
                        if (statesData != null)
                        {
                            // A new collection replaces the old one. StateItemsList raises a
                            // property change, so bindings read the new collection.
                            StateItemsList = new ObservableCollection<ItemPicker<object>>();
                            // States is enumerated directly, so the fallback model needs a
                            // non-null States collection for the empty-list case to work.
                            foreach (var item in statesData.States)
                            {
                                // Item order follows the order the service returns; no sorting is
                                // done. Each item starts unselected.
                                StateItemsList.Add(new ItemPicker<object>() { HiddenValue = item.StateCode, DisplayValue = item.StateName, ItemSelected = false });
                            }
                        }
                    }

            });
        }
        #endregion

        #region Implement

        /// <summary>
        /// Clears every field and the state selection. Nothing is awaited, so the task completes
        /// synchronously.
        /// </summary>
        public async Task deletemethod()
        {
            // The validity flags are not touched, so they keep the values they had before the
            // fields were cleared.
            StreetAddress = string.Empty;
            ApartmentOrSuite = string.Empty;
            City = string.Empty;
            SelectedStateItem = null;
            ZipCode = string.Empty;
        }

        /// <summary>
        /// Shows the first suggestion and asks the user to correct the address. Only the first
        /// non-blank segment, after splitting on the SA markers, is shown.
        /// </summary>
        public async Task onAlert(AddressResponse addressResponse)
        {
            // Three nested checks: a null response, a null suggestion list or an empty list ends
            // the method without showing anything.
            if (addressResponse != null)
                if (addressResponse.SuggestedAddresses != null)
                    if (addressResponse.SuggestedAddresses.Count() > 0)
                        {
                            // Falls back to the literal "Current Legal Address" when the resource
                            // text is empty.
                            string _message = $"{(String.IsNullOrEmpty(_resourceManager.Resource.AddressBookAddressField1).Equals(false) ? _resourceManager.Resource.AddressBookAddressField1 : "Current Legal Address")}: ";
                            foreach (var item in addressResponse.SuggestedAddresses.First().ToString().SplitString(
                                keyword1: "SA1",
                                keyword2: "SA2",
                                keyword3: "SA3"))
                            {
                                if (!string.IsNullOrWhiteSpace(item))
                                {
                                    _message += $"\n{item}";
                                    break;
                                }
                            }

                            // The note is fixed English text. When a Cancel1 resource exists, the
                            // user is also told to choose it.
                            _message += $"\n\nNOTE:\nPlease correct address";
                            if (String.IsNullOrEmpty(_resourceManager.Resource.Cancel1).Equals(false))
                            {
                                _message += $" or select {_resourceManager.Resource.Cancel1}.....";
                            }
                            // SelectNo is passed as the third argument of
                            // AlertModalExtendedInfoAsync, and the returned result is compared
                            // with the Yes resource.
                            var value = await DialogService.AlertModalExtendedInfoAsync(_resourceManager.Resource.CorrectQuestionHeading,
                                _message,
                                _resourceManager.Resource.SelectNo);

                            // On Yes, street, apartment and city are set to null for re-entry.
                            if (value != null && value.Result == _resourceManager.Resource.Yes)
                            {
                                StreetAddress = ApartmentOrSuite = City = null;
                                // The state comes from the first suggestion's code. FirstOrDefault
                                // leaves the state unselected when no picker item has that code,
                                // and the zip is left as entered.
                                SelectedStateItem = StateItemsList.Where(g => g.HiddenValue == addressResponse.SuggestedAddresses.FirstOrDefault().StateCode).FirstOrDefault();
                            }

                        }
        }



        /// <summary>
        /// Index 0 shows nothing. Index 2 points to the inquiry page. Index 1 and every other value
        /// show the same contact text. The dialogs are not awaited, so the method returns before
        /// they are closed.
        /// </summary>
        public void PopupMessage(int messageIndex, string result)
        {
            if (messageIndex == 0)
            {
            }
            else
            {
                errormethod = Errormethod.NextAsync;
                if (messageIndex == 1)
                {
                    // Every non-zero index shows the same error toast first. Only the dialog text
                    // differs between indexes 1, 2 and the others.
                    _toastService.ShowErrorToast($"{_resourceManager.Resource.AddressBookField1} {_resourceManager.Resource.AddressBookErrorMessage1}");
                    DialogService.AlertInfoAsync("", $"{_resourceManager.Resource.FactaMessageFlow3Message}:\n{result}\n\n{_resourceManager.Resource.RegisterUserFormHeader6} {_resourceManager.Resource.Url}: https://www.bank-portal.example/contactus", "OK");
                }
                else if (messageIndex == 2)
                {
                    _toastService.ShowErrorToast($"{_resourceManager.Resource.AddressBookField1} {_resourceManager.Resource.AddressBookErrorMessage1}");
                    // Index 2 uses the inquiry wording, with the raw dialog result shown below it.
                    DialogService.AlertInfoAsync("", $"{_resourceManager.Resource.RegisterUserFormHeader6}:\n{result}\n\n{_resourceManager.Resource.RegisterUserFormHeader7} {_resourceManager.Resource.Url}: https://www.bank-portal.example/contactus/submitinquiry", "OK");
                }
                else
                {
                    _toastService.ShowErrorToast($"{_resourceManager.Resource.AddressBookField1} {_resourceManager.Resource.AddressBookErrorMessage1}");
                    DialogService.AlertInfoAsync("", $"{_resourceManager.Resource.FactaMessageFlow3Message}:\n{result}\n\n{_resourceManager.Resource.RegisterUserFormHeader6} {_resourceManager.Resource.Url}: https://www.bank-portal.example/contactus", "OK");
                }
            }




        }
        #endregion

        /// <summary>
        /// Validates all address fields.
        /// </summary>
        public void ValidateAddressInfoFields(Object _selectStateItem)
        {
            // Null fields are turned into empty strings before validation, so the validators and
            // later Length checks always get a string.
            StreetAddress = StreetAddress ?? string.Empty;
            ValidStreetAddress = StreetAddressValidator.IsValid(StreetAddress);
            ApartmentOrSuite = ApartmentOrSuite ?? string.Empty;
            ValidApartmentOrSuite = ApartmentOrSuiteValidator.IsValid(ApartmentOrSuite);
            City = City ?? string.Empty;
            ValidCity = CityValidator.IsValid(City);
            // The argument should be an ItemPicker<object>. A null or another type counts as no
            // valid state.
            ValidState = _selectStateItem is ItemPicker<object> stateItem && StateValidator.IsValid(stateItem.HiddenValue);
            // ZipCode goes to its validator as it stands, null included.
            ValidZipCode = ZipCodeValidator.IsValid(ZipCode);

        }
    }
}
