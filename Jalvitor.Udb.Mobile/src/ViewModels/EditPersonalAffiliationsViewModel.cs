/*
 * Drives an enrollment step where the user ticks affiliation checkboxes and fills in the inputs
 * each one reveals; the checkboxes with the ids for another firm, a corporate officer or
 * shareholder, and political exposure are recognized. Checkbox events rebuild SelectedChecksValue,
 * show or hide the matching inputs and reset them when a box is cleared. Unfocus events run two
 * validators, which set ValidNameOfEntity and ValidNameOfCompanyAndSymbol and then recompute
 * SaveButtonEnabled from both. The save command can run only while SaveButtonEnabled is true. It
 * builds a PersonBasicInformation and one TradingAffiliationSave from the current state and sends
 * them through two enrollment service calls; on success it refreshes the applicant person and
 * moves on to identity verification. In every picker the first item stands for nothing chosen, so
 * each picker list must hold at least one item before OnAppearing or a checkbox handler calls
 * First(), which throws on an empty list.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Services.General;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditPersonalAffiliationsViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Enum
        /// <summary>
        /// Names the step that was running. OnButtonSave stores its value in _errorMethod once both
        /// save calls have returned.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonSave  
        }
        #endregion

        #region Fields

        private readonly INavigationService _navigationService;
        private readonly IKeyboardService _keyboardService;
        private readonly IResourceManager _resourceManager;
        private bool _isKeyboardVisible;
        private bool _edited = false;
        /// <summary>
        /// Holds the ids of the checked checkboxes and is rebuilt by both checkbox handlers.
        /// OnButtonSave reads it with Contains to set each affiliation flag it sends.
        /// </summary>
        private ObservableCollection<String> _selectedChecksValue = new ObservableCollection<string>();
        /// <summary>
        /// These selections are compared with == against the first item of their list, which the
        /// validators treat as nothing chosen. OnAppearing moves each of them onto that first item.
        /// </summary>
        private ItemPicker<object> _selectedItemYourAffiliation = new ItemPicker<object>();
        private ItemPicker<object> _selectedItemTitle = new ItemPicker<object>();
        private ItemPicker<object> _selectedItemCountryName = new ItemPicker<object>();
        private ItemPicker<object> _selectedItemCompanyName = new ItemPicker<object>();
        private ItemPicker<object> _selectedItemEmployerState = new ItemPicker<object>();

        private bool _affiliatedInputsVisible;
        private bool _shareholderInputsVisible;
        private bool _validEmployer;
        private bool _politicalInputsVisible;
        private string _nameOfEntity;
        private string _nameOfCompanyAndSymbol;
        private bool _validNameOfEntity;
        private bool _validNameOfCompanyAndSymbol;
        private string _employer;
        private bool _validYearsEmployed;
        private string _yearsEmployed;
        private string _employerAdress1;
        private string _employerAdress2;
        private bool _validEmployerAdress2;
        private bool _validEmployerAdress1;
        private bool _validEmployerZipCode;
        private string _employerZipCode;
        private bool _validCityEmployer;
        private string _cityEmployer;
        private bool _saveEnabled;
        private bool _IsValidPoliticalAffilation;
        private bool _IsValidShareholderTitle;
        private bool _IsValidShareholderCountry;
        private bool _IsValidAffiliatedInput;

        /// <summary>
        /// Public field, assigned in OnButtonSave only after both save requests have returned
        /// without throwing.
        /// </summary>
        public ErrorMethod _errorMethod;
        #endregion

        #region Commands
        public ICommand ButtonSaveCommand { get; private set; }
        public ICommand HeaderLeftIconCommand { set; get; }
        public ICommand CheckboxLabelTapCommand { set; get; }
        public ICommand NameOfEntityTextCommand { set; get; }
        public ICommand NameOfEntityfocusCommand { set; get; }
        public ICommand NameOfEntityUnfocusCommand { set; get; }
        public ICommand NameOfEntityCompletedCommand { set; get; }
        public ICommand NameOfCompanyAndSymbolUnfocusCommand { set; get; }
        public ICommand NameOfCompanyAndSymbolFocusCommand { set; get; }
        public ICommand NameOfCompanyAndSymbolCompletedCommand { set; get; }
        #endregion 

        #region Properties
        /// <summary>
        /// Because of the as cast with ?., nothing is raised while ButtonSaveCommand is still null
        /// (before InitializeCommands runs) or when it holds something other than a Command.
        /// </summary>
        public bool SaveButtonEnabled
        {
            get => _saveEnabled;
            set
            {
                SetValue(ref _saveEnabled, value);
                (ButtonSaveCommand as Command)?.ChangeCanExecute();
            }
        }
        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set => SetValue(ref _isKeyboardVisible, value);
        }
        public ObservableCollection<string> SelectedChecksValue
        {
            get => _selectedChecksValue;
            set => SetValue(ref _selectedChecksValue, value);
        }
        public bool AffiliatedInputsVisible
        {
            get => _affiliatedInputsVisible;
            set => SetValue(ref _affiliatedInputsVisible, value);
        }

        public bool ShareholderInputsVisible
        {
            get => _shareholderInputsVisible;
            set => SetValue(ref _shareholderInputsVisible, value);
        }
        public bool PoliticalInputsVisible
        {
            get => _politicalInputsVisible;
            set => SetValue(ref _politicalInputsVisible, value);
        }
        public bool ValidYearsEmployed
        {
            get => _validYearsEmployed;
            set => SetValue(ref _validYearsEmployed, value);
        }
        public string YearsEmployed
        {
            get => _yearsEmployed;
            set => SetValue(ref _yearsEmployed, value);
        }
        public string NameOfEntity
        {
            get => _nameOfEntity;
            set => SetValue(ref _nameOfEntity, value);
        }
        public bool ValidNameOfEntity
        {
            get => _validNameOfEntity;
            set => SetValue(ref _validNameOfEntity, value);
        }
        /// <summary>
        /// Its Label becomes the CompanyName of the employment affiliation when saving.
        /// </summary>
        public ItemPicker<object> SelectedItemYourAffiliation
        {
            get => _selectedItemYourAffiliation;
            set => SetValue(ref _selectedItemYourAffiliation, value);
        }
        public ObservableCollection<ItemPicker<object>> ItemsYourAffiliation
        {
            get => _itemsYourAffiliation;
            set => SetValue(ref _itemsYourAffiliation, value);
        }
        public string NameOfCompanyAndSymbol
        {
            get => _nameOfCompanyAndSymbol;
            set => SetValue(ref _nameOfCompanyAndSymbol, value);
        }
        public bool ValidNameOfCompanyAndSymbol
        {
            get => _validNameOfCompanyAndSymbol;
            set => SetValue(ref _validNameOfCompanyAndSymbol, value);
        }

        public ItemPicker<object> SelectedItemTitle
        {
            get => _selectedItemTitle;
            set => SetValue(ref _selectedItemTitle, value);
        }

        public ObservableCollection<ItemPicker<object>> ItemsTitle
        {
            get => _itemsTitle;
            set => SetValue(ref _itemsTitle, value);
        }

        public ItemPicker<object> SelectedItemCountryName
        {
            get => _selectedItemCountryName;
            set => SetValue(ref _selectedItemCountryName, value);
        }

        public ObservableCollection<ItemPicker<object>> ItemsCountryName
        {
            get => _itemsCountryName;
            set => SetValue(ref _itemsCountryName, value);
        }

        /// <summary>
        /// Its Label becomes the CompanyName of both the director and the political affiliations
        /// when saving.
        /// </summary>
        public ItemPicker<object> SelectedItemCompanyName
        {
            get => _selectedItemCompanyName;
            set => SetValue(ref _selectedItemCompanyName, value);
        }

        public ObservableCollection<ItemPicker<object>> ItemsCompanyName
        {
            get => _itemsCompanyName;
            set => SetValue(ref _itemsCompanyName, value);
        }
        /// <summary>
        /// The checkbox handlers only ever assign false here, when the politically exposed box is
        /// cleared. Nothing else in this class sets it.
        /// </summary>
        public bool IsValidPoliticalAffilation
        {
            get => _IsValidPoliticalAffilation;
            set => SetValue(ref _IsValidPoliticalAffilation, value);
        }
        /// <summary>
        /// Reset to false together with IsValidShareholderCountry when the shareholder box is
        /// cleared. ShareholderValidations neither reads nor sets either flag.
        /// </summary>
        public bool IsValidShareholderTitle
        {
            get => _IsValidShareholderTitle;
            set => SetValue(ref _IsValidShareholderTitle, value);
        }

        public bool IsValidShareholderCountry
        {
            get => _IsValidShareholderCountry;
            set => SetValue(ref _IsValidShareholderCountry, value);
        }
        /// <summary>
        /// Reset to false when the affiliated box is cleared. ValidateYourAffiliation works on
        /// ValidNameOfEntity instead and leaves this flag alone.
        /// </summary>
        public bool IsValidAffiliatedInput
        {
            get => _IsValidAffiliatedInput;
            set => SetValue(ref _IsValidAffiliatedInput, value);
        }
        #endregion

        #region Collections
        private ObservableCollection<ItemPicker<object>> _itemsYourAffiliation = new ObservableCollection<ItemPicker<object>>();
        private ObservableCollection<ItemPicker<object>> _itemsTitle = new ObservableCollection<ItemPicker<object>>();
        private ObservableCollection<ItemPicker<object>> _itemsCountryName = new ObservableCollection<ItemPicker<object>>();
        private ObservableCollection<ItemPicker<object>> _itemsCompanyName = new ObservableCollection<ItemPicker<object>>();
        #endregion

        /// <summary>
        /// Milliseconds that OnButtonSave waits before its first service call. The public setter
        /// lets a binding change it, and the default of 1000 is a one-second pause.
        /// </summary>
        private int delayMs = 1000;
        public int DelayMs
		{
			get => delayMs;
			set => SetValue(ref delayMs, value);
		}
        #region Constructors
        /// <summary>
        /// Creates its own navigation, keyboard and resource services, subscribes to keyboard
        /// changes, and then builds the commands before Initialize caches the applicant.
        /// </summary>
        public EditPersonalAffiliationsViewModel()
        {
            _resourceManager = new ResourceManager();
            _navigationService = new NavigationService();
            _keyboardService = new KeyboardService();
            // The handler copies keyboard visibility into IsKeyboardVisible so the view can bind
            // to it.
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;

            InitializeCommands();
            Initialize();
        }
        #endregion

        #region Initialize

        /// <summary>
        /// OnButtonSave reads this cached applicant's ProductId, ApplicantExternalKey,
        /// ApplicationId and FirstName, and replaces it with a refetched copy after a successful
        /// save.
        /// </summary>
        public sealed override void Initialize()
        {
            _applicantPerson = TrustedDeviceService.ApplicantPerson;            
        }

        public sealed override void InitializeCommands()
        {
            // CanExecute reads SaveButtonEnabled only when asked. Setting SaveButtonEnabled raises
            // CanExecuteChanged, so the button re-queries it.
            ButtonSaveCommand = new Command(async () => await OnButtonSave(), () =>
            {                
                return SaveButtonEnabled;

            });
            HeaderLeftIconCommand = new Command(OnHeaderLeftIconTapCommand);
            CheckboxLabelTapCommand = new Command(OnCheckboxLabelTapCommand);
            NameOfEntityTextCommand = new Command(OnNameOfEntityTextCommand);
            NameOfEntityfocusCommand = new Command(OnNameOfEntityfocusCommand);
            NameOfEntityUnfocusCommand = new Command(OnNameOfEntityUnfocusCommand);
            NameOfEntityCompletedCommand = new Command(OnNameOfEntityCompletedCommand);
            NameOfCompanyAndSymbolUnfocusCommand = new Command(OnNameOfCompanyAndSymbolUnfocusCommand);
            NameOfCompanyAndSymbolFocusCommand = new Command(OnNameOfCompanyAndSymbolfocusCommand);
            // Its CanExecute goes through ValidBackButton, so every time the view queries it,
            // SaveButtonEnabled is recomputed as a side effect.
            NameOfCompanyAndSymbolCompletedCommand = new Command(OnNameOfCompanyAndSymbolCompletedCommand, obj => ValidBackButton());
        }

        /// <summary>
        /// Returns what ValidateSaveButton stores, so calling it also sets SaveButtonEnabled and
        /// raises the save command's CanExecuteChanged.
        /// </summary>
        private bool ValidBackButton()
        {
            return ValidateSaveButton();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        #endregion

        #region Helpers
        private void OnNameOfCompanyAndSymbolfocusCommand(object obj)
        {
        }
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            IsKeyboardVisible = e.IsVisible;
        }
        /// <summary>
        /// Handles the checkbox group's change event. OnCheckboxLabelTapCommand repeats the same
        /// steps and adds click tracking.
        /// </summary>
        public void SelectedCheckboxesChanged(object obj, EventArgs e)
        {
            // The list is rebuilt from SelectedCheckboxes on every change. It therefore holds
            // the id of each checked checkbox, and any duplicate ids in SelectedCheckboxes would
            // appear twice.
            SelectedChecksValue.Clear();
            foreach (var checkbox in SelectedCheckboxes)
            {
                // Save Default and selected checkboxes
                if (checkbox.IsChecked)
                    SelectedChecksValue.Add(checkbox.CheckboxId);
                //show and hide Inputs
                switch (checkbox.CheckboxId)
                {
                    // Clearing this box empties the entity name, puts the picker back on its first
                    // item and clears IsValidAffiliatedInput. ValidNameOfEntity keeps its old
                    // value until ValidateYourAffiliation runs again.
                    case "ARE_AFFILIATED_WITH_OTHER_FIRM":
                        AffiliatedInputsVisible = checkbox.IsChecked;
                        if (AffiliatedInputsVisible == false)
                        {
                            NameOfEntity = string.Empty;
                            SelectedItemYourAffiliation = ItemsYourAffiliation.First();
                            IsValidAffiliatedInput = false;
                        }

                        break;
                    // Clearing this box empties the symbol text and puts all three shareholder
                    // pickers back on their first item. ValidNameOfCompanyAndSymbol keeps its
                    // value until ShareholderValidations runs again.
                    case "ARE_CORPORATE_OFFICER_SHAREHOLDER_TRADING":
                        ShareholderInputsVisible = checkbox.IsChecked;
                        if (ShareholderInputsVisible == false)
                        {
                            NameOfCompanyAndSymbol = string.Empty;
                            SelectedItemTitle = ItemsTitle.First();
                            SelectedItemCountryName = ItemsCountryName.First();
                            SelectedItemCompanyName = ItemsCompanyName.First();
                            IsValidShareholderTitle = false;
                            IsValidShareholderCountry = false;
                        }
                        break;
                    case "ARE_POLITICALLY_EXPOSED":
                        // The flag is assigned only when the box is cleared, so it becomes false;
                        // checking the box leaves it unchanged.
                        PoliticalInputsVisible = checkbox.IsChecked;
                        if (PoliticalInputsVisible == false)
                        IsValidPoliticalAffilation = checkbox.IsChecked;
                        break;


                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Validates when the affiliated inputs are hidden, which marks the name valid, or when a
        /// real affiliation is picked. With the first item still selected it does nothing, so
        /// typing never raises the no-option alert that leaving the field would.
        /// </summary>
        private void OnNameOfEntityTextCommand(object obj)
        {
            if (AffiliatedInputsVisible == false || SelectedItemYourAffiliation != ItemsYourAffiliation.First())
                _ = ValidateYourAffiliation();
        }
        private void OnNameOfEntityfocusCommand(object obj)
        {
        }
        private void OnNameOfEntityCompletedCommand(object obj)
        {
        }
        /// <summary>
        /// Runs without a condition, so leaving the field with no affiliation picked shows the
        /// alert. The task is discarded, so this handler returns before the alert is closed.
        /// </summary>
        private void OnNameOfEntityUnfocusCommand(object obj)
        {
            _ = ValidateYourAffiliation();
        }
        private void OnNameOfCompanyAndSymbolCompletedCommand(object obj)
        {
        }
        /// <summary>
        /// Runs every shareholder check when the symbol field loses focus. As with the entity
        /// field, the task is discarded.
        /// </summary>
        private void OnNameOfCompanyAndSymbolUnfocusCommand(object obj)
        {
            _ = ShareholderValidations();
        }
        /// <summary>
        /// Tracks the tap and calls CleanupSubscriptions, then starts back navigation without
        /// awaiting it.
        /// </summary>
        private void OnHeaderLeftIconTapCommand(object obj)
        {
            TrackClick("BACK_BTN");
            CleanupSubscriptions();
            _navigationService.NavigateBackAsync();

        }
        /// <summary>
        /// Same rebuild and show/hide logic as SelectedCheckboxesChanged. Here obj is the tapped
        /// label text, and only the checkbox whose Label equals it is tracked; a non-string obj
        /// tracks nothing, but the rebuild still runs.
        /// </summary>
        private void OnCheckboxLabelTapCommand(object obj)
        {
            SelectedChecksValue.Clear();
            foreach (var checkbox in SelectedCheckboxes)
            {
                var checkboxId = checkbox.CheckboxId;
                if (obj is string checkboxLabel && checkbox.Label == checkboxLabel)
                    TrackClick(checkboxId);

                // Save Default and selected checkboxes
                if (checkbox.IsChecked)
                    SelectedChecksValue.Add(checkbox.CheckboxId);

                //show and hide Inputs
                switch (checkbox.CheckboxId)
                {
                    case "ARE_AFFILIATED_WITH_OTHER_FIRM":
                        AffiliatedInputsVisible = checkbox.IsChecked;
                        if (AffiliatedInputsVisible == false)
                        {
                            NameOfEntity = string.Empty;
                            SelectedItemYourAffiliation = ItemsYourAffiliation.First();
                            IsValidAffiliatedInput = false;
                        }

                        break;
                    case "ARE_CORPORATE_OFFICER_SHAREHOLDER_TRADING":
                        ShareholderInputsVisible = checkbox.IsChecked;
                        if (ShareholderInputsVisible == false)
                        {
                            NameOfCompanyAndSymbol = string.Empty;
                            SelectedItemTitle = ItemsTitle.First();
                            SelectedItemCountryName = ItemsCountryName.First();
                            SelectedItemCompanyName = ItemsCompanyName.First();
                            IsValidShareholderTitle = false;
                            IsValidShareholderCountry = false;
                        }
                        break;
                    case "ARE_POLITICALLY_EXPOSED":
                        PoliticalInputsVisible = checkbox.IsChecked;
                        if(PoliticalInputsVisible == false)
                        IsValidPoliticalAffilation = checkbox.IsChecked;
                        break;

                    
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sets the header texts (StepsLabel "2 of 7" gives Steps "Step: 2 of 7"), disables Save
        /// and puts every picker on its nothing-chosen entry. The validity flags are not reset, so
        /// the next validator call can re-enable Save from values set earlier.
        /// </summary>
        public sealed override void OnAppearing()
        {
            TrackView("Edit_Affiliations");
            LoadingTitle = "Please Wait...";
            HeaderTitle = "Affiliations";
            StepsLabel = "2 of 7";
            Steps = string.Format("Step: {0}", StepsLabel);
            Name = "Edit Personal and Affiliations";
            SaveButtonEnabled = false;
            SetUserTitle();

            // Get Data First time init 
            SelectedItemYourAffiliation = ItemsYourAffiliation.First();
            SelectedItemTitle = ItemsTitle.First();
            SelectedItemCountryName = ItemsCountryName.First();
            SelectedItemCompanyName = ItemsCompanyName.First();

            Analytics.TrackClick($"Edit_Personal_And_Affiliations", $"UDB_View_Loading", "Loading");
        }

        public sealed override void OnDisappearing()
        {
            // Only logs that the screen closed, using the current HeaderTitle.
            Analytics.TrackClick($"Edit_Personal_And_Affiliations", $"left_{HeaderTitle}", "Closed");


        }
        #endregion

        #region Validations
        /// <summary>
        /// Save needs both flags true. Both start false, so each validator must pass at least once,
        /// and a hidden section counts as passing. For example, a cleared affiliated box plus a
        /// non-empty symbol with title, country and company chosen enables Save.
        /// </summary>
        private bool ValidateSaveButton()
        {
            SaveButtonEnabled = _validNameOfEntity && _validNameOfCompanyAndSymbol;
            return SaveButtonEnabled;
        }

        /// <summary>
        /// Has three outcomes. Hidden inputs count as valid. The first picker item shows an alert
        /// and returns, leaving ValidNameOfEntity and Save unchanged. Otherwise the flag is true
        /// only for a non-empty NameOfEntity.
        /// </summary>
        private async Task ValidateYourAffiliation()
        {
            if (AffiliatedInputsVisible == false)
            {
                ValidNameOfEntity = true;
                ValidateSaveButton();
                return;
            }

            if (SelectedItemYourAffiliation == ItemsYourAffiliation.First())
            {
                await DisplayAlertNoOtionSelected("employment");
                return;
            }
            else
            {
                if (string.IsNullOrEmpty(NameOfEntity))
                {
                    ValidNameOfEntity = false;
                }
                else
                    ValidNameOfEntity = true;
            }

            ValidateSaveButton();
        }

        /// <summary>
        /// Checks title, then country, then company. The first one still on its nothing-chosen
        /// entry shows its alert and returns without recomputing Save. Hidden inputs count as
        /// valid.
        /// </summary>
        private async Task ShareholderValidations()
        {

            if (ShareholderInputsVisible == false)
            {
                ValidNameOfCompanyAndSymbol = true;
                ValidateSaveButton();
                return;
            }


            if (SelectedItemTitle == ItemsTitle.First())
            {
                await DisplayAlertNoOtionSelected("title");
                return;
            }
            else
            {
                // The symbol text is judged only after a title is chosen. An empty text sets the
                // flag false, and it stays false when a company is chosen.
                if (string.IsNullOrEmpty(NameOfCompanyAndSymbol))
                {
                    ValidNameOfCompanyAndSymbol = false;
                }
                else
                    ValidNameOfCompanyAndSymbol = true;
            }

            // Returning here keeps the flag just set from the symbol text, but SaveButtonEnabled
            // is not recomputed.
            if (SelectedItemCountryName == ItemsCountryName.First())
            {
                await DisplayAlertNoOtionSelected("country");
                return;
            }

            if (SelectedItemCompanyName == ItemsCompanyName.First())
            {
                await DisplayAlertNoOtionSelected("company");
                return;
            }
            else
            {
                // Reaching here means title, country and company are all chosen, and the flag is
                // true only when NameOfCompanyAndSymbol is not empty.
                ValidNameOfCompanyAndSymbol = !string.IsNullOrEmpty(NameOfCompanyAndSymbol);
            }
            ValidateSaveButton();
        }
        #endregion

        #region Save
        /// <summary>
        /// Builds three local affiliations, copies parts of them into the request, then saves in
        /// two calls. The loading overlay is shown before the requests are built and stays up until
        /// the success branch or the finally block hides it.
        /// </summary>
        private async Task OnButtonSave()
        {
            // The braces after this statement form a plain block. Its assignments fill in the
            // object created on this line.
            TradingAffiliation affiliationEmployment = new TradingAffiliation();
            {
                affiliationEmployment.affiliation = SelectedChecksValue.Contains("ARE_AFFILIATED_WITH_OTHER_FIRM");
                affiliationEmployment.description = "TELLER";
                // The employment entry takes its company name from the affiliation picker, but its
                // symbol comes from the shareholder symbol text.
                affiliationEmployment.name = NameOfEntity;
                affiliationEmployment.nameOfOwner = NameOfEntity;
                affiliationEmployment.symbols = string.Empty;
                affiliationEmployment.symbol = new TradingAffiliationSymbol()
                {
                    CompanyName = SelectedItemYourAffiliation.Label,
                    CompanySymbol = NameOfCompanyAndSymbol
                };
            };

            // The director and political entries get the same name, owner, description and symbol
            // values; only their affiliation flag differs.
            TradingAffiliation affiliationDirector = new TradingAffiliation()
            {
                affiliation = SelectedChecksValue.Contains("ARE_CORPORATE_OFFICER_SHAREHOLDER_TRADING"),
                description = "TELLER",
                name = NameOfCompanyAndSymbol,
                nameOfOwner = NameOfEntity,
                symbols = string.Empty,
                symbol = new TradingAffiliationSymbol()
                {
                    CompanyName = SelectedItemCompanyName.Label,
                    CompanySymbol = NameOfCompanyAndSymbol
                },
            };

            TradingAffiliation affiliationPolitical = new TradingAffiliation()
            {
                affiliation = SelectedChecksValue.Contains("ARE_POLITICALLY_EXPOSED"),
                description = "TELLER",
                name = NameOfCompanyAndSymbol,
                nameOfOwner = NameOfEntity,
                symbols = string.Empty,
                symbol = new TradingAffiliationSymbol()
                {
                    CompanyName = SelectedItemCompanyName.Label,
                    CompanySymbol = NameOfCompanyAndSymbol
                },
            };

            // IsBusy is turned off either by the success branch or by the finally block, whichever
            // runs first.
            IsBusy = true;
            ShowLoading(o: LoadingTitle);

            // Built before the save, so it names the screen as set in OnAppearing: the save text
            // followed by "Edit Personal and Affiliations...".
            var toastMsg = $"{AppResources.ToastMesssageSave} {Name}...";

            // Only the device id and the three checkbox flags carry data. Every job field is an
            // empty string, and noJobData, isSelectedCONo and isSelectedPONo hold the text
            // "false".
            var personBasicInformation = new PersonBasicInformation()
            {
                trustedDeviceId = TrustedDeviceService.TrustedDeviceId,
                affiliation = SelectedChecksValue.Contains("ARE_AFFILIATED_WITH_OTHER_FIRM"),
                corporateOfficerShareholderTrading = SelectedChecksValue.Contains("ARE_CORPORATE_OFFICER_SHAREHOLDER_TRADING"),
                politicallyExposed = SelectedChecksValue.Contains("ARE_POLITICALLY_EXPOSED"),
                noJobData = "false",
                employedBy = string.Empty,
                department = string.Empty,
                jobTitle = string.Empty,
                yearsEmployed = string.Empty,
                isSelectedCONo = "false",
                isSelectedPONo = "false",
                jobStreetAddress = string.Empty,
                jobStreetAddress2 = string.Empty,
                jobCity = string.Empty,
                jobZipCode = string.Empty,
                jobCountry = string.Empty,
                jobState = string.Empty
            };

						// Holds one entry for the applicant. Each nested affiliation copies only
						// affiliation, name, nameOfOwner and the symbol parts from its local, so
						// description is sent as null. The crime and removal flags are set to
						// false, and selectedPerson is the applicant's first name.
						var submitTradingAffiliation = new List<TradingAffiliationSave>
						{
							new TradingAffiliationSave
							{
								docuSignAccountNumber = _applicantPerson.ProductId,
								enrollmentExternalKey = TrustedDeviceService.EnrollmentExternalKey,
								identityExternalKey = _applicantPerson.ApplicantExternalKey,
								referenceNumber = _applicantPerson.ApplicationId,
								applicationEntitlementSet = string.Empty,
								affiliationEmployment = new TradingAffiliation()
								{
									affiliation = affiliationEmployment.affiliation,
									chargedWithCrime = false,
									convictedOfCrime = false,
									description = null,
									name = affiliationEmployment.name,
									nameOfOwner = affiliationEmployment.nameOfOwner,
									removedFromIndustry = false,
									selectedPerson = _applicantPerson.FirstName,
									symbol = new TradingAffiliationSymbol
									{
										CompanyName = affiliationEmployment.symbol.CompanyName,
                                        CompanySymbol = affiliationEmployment.symbol.CompanySymbol
									}
                                },
								affiliationDirector = new TradingAffiliation()
								{
									affiliation = affiliationDirector.affiliation,
									chargedWithCrime = false,
									convictedOfCrime = false,
									description = null,
									name = affiliationDirector.name,
									nameOfOwner = affiliationDirector.nameOfOwner,
									removedFromIndustry = false,
									selectedPerson = _applicantPerson.FirstName,
									symbol = new TradingAffiliationSymbol
									{
										CompanyName = affiliationDirector.symbol.CompanyName,
										CompanySymbol = affiliationDirector.symbol.CompanySymbol
									}
								},
								affiliationPolitical = new TradingAffiliation()
								{
									affiliation = affiliationPolitical.affiliation,
									chargedWithCrime = false,
									convictedOfCrime = false,
									description = null,
									name = affiliationPolitical.name,
									nameOfOwner = affiliationPolitical.nameOfOwner,
									removedFromIndustry = false,
									selectedPerson = _applicantPerson.FirstName,
									symbol = new TradingAffiliationSymbol
									{
										CompanyName = affiliationPolitical.symbol.CompanyName,
										CompanySymbol = affiliationPolitical.symbol.CompanySymbol
									}
								}
						}
				};

				// The analytics action and the save click are recorded only on platforms other
				// than Android. The matching LeaveAction after the try uses the same check.
				if (Device.RuntimePlatform != Device.Android)
				{
					Analytics.DTXAction action = Analytics.DTXAction.Enter(Name);

					Analytics.TrackClick($"Edit_Personal_And_Affiliations", $"save_{HeaderTitle}", "Click");
				}
				try
				{
				// Waits DelayMs before the requests; with the default of 1000 that is one second.
				await Task.Delay(DelayMs);
				// The two calls run one after another. The second sends only
				// personBasicInformation and still runs when the first reports failure.
				ApplicationSaveAboutResponse result =
						await App.AppEnrollmentClient.EnrollmentService.SavePersonalAffiliationsAsync(_applicantPerson.ApplicationId, personBasicInformation, submitTradingAffiliation);
				ApplicationSaveAboutResponse result_full =
						await App.AppEnrollmentClient.EnrollmentService.SavePersonAsync(_applicantPerson.ApplicationId, personBasicInformation);

				// Reached only if neither call throws.
				_errorMethod = ErrorMethod.OnButtonSave;

				// Success needs both responses to be non-null with isSuccessStatus true.
				if (result != null &&
						result.isSuccessStatus == true &&
						result_full != null &&
						result_full.isSuccessStatus == true)
				{
						// Refetches the applicant and stores it in TrustedDeviceService and
						// UserSession before navigating, so the next screen reads the saved data.
						_applicantPerson = await App.AppEnrollmentClient.EnrollmentService.GetApplicantPerson(_applicantPerson.ApplicationId) as ApplicantPerson;
						TrustedDeviceService.ApplicantPerson = _applicantPerson;
						SaveApplicationId(_applicantPerson.ApplicationId);
					UserSession.ApplicantPerson = _applicantPerson;
                        // Clearing IsBusy here stops the finally block from hiding the loading
                        // overlay a second time.
                        IsBusy = false;
                        HideLoading();
						Toast.ShortAlert(toastMsg);

						CleanupSubscriptions();
						_navigationService.NavigateToAsync<IdentityVerificationViewModel>();

				}
				else
				{
						// Messages appear only when the first response carries errors, joined by
						// commas: messages A and B show "A,B". Any other failure shows no alert,
						// and only the loading overlay is hidden.
						if (result != null && result.errors != null)
						{
							await DisplayAlert(AppResources.ErrorTitle, $"{string.Join(",", result.messages)}");
							return;
						}
				}
				}
				finally
				{
					// Still true after the error branch, after a failure without errors, or when a
					// call throws. A thrown exception still propagates once the overlay is hidden.
					if (IsBusy)
					{
						IsBusy = false;
						HideLoading();
					}
				}

				// Skipped when the error branch returns or when an exception leaves the try.
				if (Device.RuntimePlatform != Device.Android)
				{
					Analytics.DTXAction.LeaveAction(Name);
				}
        }
        #endregion
    }
}
