/*
 * Backs an edit screen for a government ID record, for either the primary applicant or the
 * selected co-borrower depending on IsPrimaryApplicant. Initialize starts GetStates, clears the
 * relevant completion flags in Settings and sets the titles. ApplyQueryAttributes then fetches the
 * stored identification, fills the ID number, issued state and dates, and writes the completion
 * flag and ID type into Settings. View commands push entered values back into the properties. The
 * save command sends an identity PIP record first and the identification record second, then pops
 * the page, with Settings carrying the ID type and completion flags between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.ComponentModel.DataAnnotations;

using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

using State = Jalvitor.Udb.Mobile.Core.Models.State;
using ApplicantIdentification = Jalvitor.Udb.Models.Enrollment.Applicant.ApplicantIdentification;
using ApplicantIdentificationPip = Jalvitor.Udb.Models.Enrollment.Person.ApplicantIdentificationPip;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Login.Core.Enums;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditIdentityInfoViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Injected services kept for this class; the same loading, error and resource instances
        /// are also handed to the base constructor.
        /// </summary>
        private readonly IEnrollCommonApiHandler _enrollCommonApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;

        private ObservableCollection<ItemPicker<object>> _stateItemsList;
        private string _iDNumber;
        private ItemPicker<object> _issuedStateItem;
        public DateTime? _dateIssued;
        public DateTime? _dateExpired;
        private bool _isKeyboardVisible;
        private ItemPicker<object> _selectedStateItem;
        private bool _validState;
        private EditApplicationInfo _editViewSelection;
        private bool _isSaveButtonEnabled;
        private bool _validIDNumber;
        private string _idNumberErrorPlaceholder;
        private string _verifyGovernmentIDLabel;

        /// <summary>
        /// Records which applicant Initialize set up the screen for; the load and save paths branch
        /// on IsPrimaryApplicant instead.
        /// </summary>
        private bool IsPrimaryEdit { get; set; }

        public ICommand ButtonSaveCommand { get; private set; }
        public ICommand HeaderLeftIconCommand { private get; set; }
        public ICommand IDNumberTextCommand { private get; set; }
        public ICommand StateDorpdownUnfocusedCommand { private get; set; }
        public ICommand IssuedStateDorpdownUnfocusedCommand { private get; set; }
        public ICommand IssueDateUnfocusedCommand { private get; set; }
        public ICommand ExpireDateUnfocusedCommand { private get; set; }

        /// <summary>
        /// View-bound values: the commands below write into them, and the save command reads
        /// IDNumber, IssuedStateItem and both dates from them to build the records it sends.
        /// </summary>
        public bool SaveButtonEnabled { private get; set; }
        public bool IsKeyboardVisible { private get; set; }
        public ObservableCollection<ItemPicker<object>> StateItemsList { private get; set; }
        public ItemPicker<object> SelectedStateItem { private get; set; }
        public bool ValidState { private get; set; }
        public string IDNumber { private get; set; }
        public ItemPicker<object> IssuedStateItem { private get; set; }
        public DateTime? DateIssued { private get; set; }
        public DateTime? DateExpired { private get; set; }
        public bool ValidIDNumber { private get; set; }
        public string IdNumberErrorPlaceholder { private get; set; }
        /// <summary>
        /// Base for the default expiration date when the stored record has none.
        /// </summary>
        public DateTime TodayDate { private get; set; }
        public string VerifyGovernmentIDLabel { private get; set; }

        /// <summary>
        /// Names the operation that was running; the save command sets OnButtonSave before doing
        /// any work.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonSave
        }
        public ErrorMethod _errorMethod;

        /// <summary>
        /// Forwards every dependency except enrollCommonApiHandler to the base view model and keeps
        /// four of them in fields for the identification calls, loading indicator and error logging
        /// here.
        /// </summary>
        public EditIdentityInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IEnrollCommonApiHandler enrollCommonApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _enrollCommonApiHandler = enrollCommonApiHandler;
            _resourceManager = resourceManager;
            _loadingService = loadingService;
            _errorService = errorService;
        }

        /// <summary>
        /// Each completion flag for the applicant being edited is set to false here;
        /// ApplyQueryAttributes and a successful save set it again from the server's IsFormComplete
        /// value.
        /// </summary>
        public override void Initialize()
        {
            // The returned task is discarded, so Initialize goes on without waiting for the state
            // list to load.
            _ = GetStates();
            
            if (IsPrimaryApplicant)
            {
                // Only the identification and PIP flags are cleared for the primary applicant.
                Settings.PrimaryIdentificationCompleted = false;
                Settings.PrimaryPIPCompleted = false;
                ApplicantSelectionTitle = "Primary Applicant";
                EditApplicationInfoTitle = "Edit Identity Information";
                IsPrimaryEdit = true;
            }
            else
            {
                // For a co-borrower every section flag is cleared, and
                // CoApplicantIdentificationIsEditing is the one flag set to true.
                Settings.CoApplicantInfoUpdated = false;
                Settings.CoApplicantBasicInfoCompleted = false;
                Settings.CoApplicantBeneficiaryInfoCompleted = false;
                Settings.CoApplicantIdentificationCompleted = false;
                Settings.CoApplicantAcceptedAssociateCompleted = false;
                Settings.CoApplicantAddressCompleted = false;
                Settings.CoApplicantAmacDisclosuresCompleted = false;
                Settings.CoApplicantDisclosuresCompleted = false;
                Settings.CoApplicantInitialDepositCompleted = false;
                Settings.CoApplicantInstitutionalAffiliationsCompleted = false;
                Settings.CoApplicantOtherInfoCompleted = false;
                Settings.CoApplicantPIPCompleted = false;
                Settings.CoApplicantPrimaryIdentificationCompleted = false;
                Settings.CoApplicantIdentificationIsEditing = true;

                ApplicantSelectionTitle = "Co-Borrower";
                EditApplicationInfoTitle = "Edit Co-Borrower Identity Information";
                IsPrimaryEdit = false;
            }

            // Set after GetStates has been started; the issued-state lookup in
            // ApplyQueryAttributes searches whatever this property holds when it runs.
            StateItemsList = new ObservableCollection<ItemPicker<object>>();
        }

        public override void InitializeCommands()
        {
            // Each command wraps a handler below; the view binds to these after InitializeCommands
            // has run.
            ButtonSaveCommand = new Command(OnButtonSaveCommand);
            HeaderLeftIconCommand = new Command(OnHeaderLeftIconTapCommand);
            IDNumberTextCommand = new Command(OnIDNumberTextCommand);
            StateDorpdownUnfocusedCommand = new Command(OnStateDorpdownUnfocusedCommand);
            IssuedStateDorpdownUnfocusedCommand = new Command(OnIssuedStateDorpdownUnfocusedCommand);
            IssueDateUnfocusedCommand = new Command(OnIssueDateUnfocusedCommand);
            ExpireDateUnfocusedCommand = new Command(OnExpireDateUnfocusedCommand);
        }

        /// <summary>
        /// Runs as an async void shell callback; exceptions thrown by the identification fetch are
        /// logged and no loading indicator is shown.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            Console.WriteLine("===EditIdentityInfoViewModel.ApplyQueryAttributes===");

            // When Settings has no label, "Membership" or "Co-Membership" is used, so the
            // placeholder in the verification label always gets replaced with something.
            string membershipLabel = Settings.BankingMembershipLabel;
            if (string.IsNullOrEmpty(membershipLabel))
            {
                if (IsPrimaryApplicant)
                {
                    membershipLabel = "Membership";
                }
                else
                {
                    membershipLabel = "Co-Membership";
                }
            }

            // Replaces the [BankingMembershipLabel] token in the shared string; if that string is
            // null the label stays null.
            VerifyGovernmentIDLabel = CommonStrings.LblVerifyGovernmentID?.Replace("[BankingMembershipLabel]", membershipLabel);
            ApplicantIdentification applicantIdentification;
            try
            {
                if (IsPrimaryApplicant)
                {
                    // The primary applicant's record is fetched without an id; a co-borrower's is
                    // fetched by Settings.CoApplicantSelected.
                    applicantIdentification = await _enrollCommonApiHandler.GetPrimaryIdentification();
                }
                else
                {
                    applicantIdentification = await _enrollCommonApiHandler.GetCoAppIdentification(Settings.CoApplicantSelected);
                }
            }
            catch (Exception ex)
            {
                // On a failed fetch nothing is filled in and the completion flags keep the false
                // values Initialize gave them.
                _errorService.LogError(ex);
                return;
            }

            // Copies the fetched fields into a new instance; a null fetch result leaves every
            // copied field null, which the ID type check below turns into an early return.
            Jalvitor.Udb.Models.Enrollment.Applicant.ApplicantIdentification applicantIdentification1 = new Jalvitor.Udb.Models.Enrollment.Applicant.ApplicantIdentification();

            applicantIdentification1.IDNumber = applicantIdentification?.IDNumber;
            applicantIdentification1.IDType = applicantIdentification?.IDType;
            applicantIdentification1.DateIssued = applicantIdentification?.DateIssued;
            applicantIdentification1.DateExpired = applicantIdentification?.DateExpired;
            applicantIdentification1.IssuedState = applicantIdentification?.IssuedState;
            applicantIdentification1.IssuedCountry = applicantIdentification?.IssuedCountry;
            applicantIdentification1.OFACVerified = applicantIdentification?.OFACVerified;
            applicantIdentification1.PreviousId = applicantIdentification?.PreviousId;
            applicantIdentification1.PreviousIdType = applicantIdentification?.PreviousIdType;

            if (IsPrimaryApplicant)
            {
                // Stores the server's completion state; when the fetch returned null the flag gets
                // null.
                Settings.PrimaryIdentificationCompleted = applicantIdentification?.IsFormComplete;
            }
            else
            {
                Settings.CoApplicantIdentificationCompleted = applicantIdentification?.IsFormComplete;
            }

            // don't load data if user must choose ID Type
            if (applicantIdentification1?.IDType == null || applicantIdentification1.IDType == string.Empty)
                return;

            // The displayed ID number comes from CleanIDInput applied to the stored value, not the
            // raw value.
            IDNumber = CleanIDInput(applicantIdentification1.IDNumber);
            // Picks the list entry whose State.Code equals the stored IssuedState; with no match,
            // or an empty list, IssuedStateItem becomes null.
            IssuedStateItem = StateItemsList.FirstOrDefault(x => ((State)x.Value).Code.Equals(applicantIdentification1.IssuedState));
            if (applicantIdentification1.DateIssued != null)
            {
                // Only the date part is kept, both in Settings and in the bound property.
                Settings.IdentificationDateIssued = applicantIdentification1.DateIssued.Value.Date;
                DateIssued = applicantIdentification1.DateIssued.Value.Date;
            }

            if (applicantIdentification1.DateExpired != null)
            {
                Settings.IdentificationDateExpiration = applicantIdentification1.DateExpired.Value.Date;
                DateExpired = applicantIdentification1.DateExpired.Value.Date;
            }
            else
            {
                // With no stored expiration, the default is five years after TodayDate, and
                // Settings gets that same value.
                DateTime dateExpired = TodayDate.AddYears(5);
                Settings.IdentificationDateExpiration = dateExpired;
                DateExpired = dateExpired;
            }
            
            // Only the primary applicant path writes Settings.IdentificationType; the co-borrower
            // save takes the ID type kept on the co-borrower's records.
            if (applicantIdentification1?.IDType != null && !applicantIdentification1.IDType.Equals(string.Empty) && IsPrimaryApplicant)
            {
                // Keeps the first space-separated word of the ID type, so a stored type of "State
                // ID" sets IdentificationType to "State"; a type with no space is kept whole.
                var identitificationType = applicantIdentification1?.IDType.Split(char.Parse(" "));

                if (identitificationType[0] != null)
                    Settings.IdentificationType = identitificationType[0];
                else
                    Settings.IdentificationType = applicantIdentification1?.IDType;
            }
        }

        /// <summary>
        /// Leaves the page without saving anything entered.
        /// </summary>
        private async void OnHeaderLeftIconTapCommand(object obj)
        {
            Console.WriteLine("===EditIdentityInfo.OnHeaderLeftIconTapCommand===");
            await _navigationService.PopAsync();
        }

        private void OnIssuedStateDorpdownUnfocusedCommand(object obj)
        {
            // A parameter that is not an ItemPicker<object> clears the selection to null, and the
            // save then sends a null issuing state.
            IssuedStateItem = obj as ItemPicker<object>;
        }

        /// <summary>
        /// A boxed DateTime is taken as the issue date; any other parameter sets it to null.
        /// </summary>
        private void OnIssueDateUnfocusedCommand(object obj)
=> DateIssued = obj as DateTime?;

        /// <summary>
        /// Same conversion for the expiration date; a null here makes DateExpired.Value throw
        /// during save, and the catch logs it.
        /// </summary>
        private void OnExpireDateUnfocusedCommand(object obj)
=> DateExpired = obj as DateTime?;

        /// <summary>
        /// Sets SelectedStateItem, which the save path does not read; the issuing state comes from
        /// IssuedStateItem.
        /// </summary>
        private void OnStateDorpdownUnfocusedCommand(object obj)
        {
            Console.WriteLine("===EditIdentityInfo.OnStateDorpdownUnfocusedCommand===");
            SelectedStateItem = obj as ItemPicker<object>;
        }

        private async void OnButtonSaveCommand(object obj)
        {
            // Everything after this point runs inside the try, so any failure hides the loading
            // indicator, is logged, and leaves the user on the page.
            _errorMethod = ErrorMethod.OnButtonSave;
            try
            {
                _loadingService.ShowLoading();
                ApplicantIdentification applicantIdentification;

                // A failed session check ends the save before any request is made.
                if (!await ValidateSession())
                {
                    _loadingService.HideLoading();
                    return;
                }
                // For the primary applicant this is the first word stored by ApplyQueryAttributes;
                // the co-borrower path replaces the PIP ID type afterwards.
                var idType = Settings.IdentificationType;

                // Names come from the membership contact when OpenCheckingSelection equals the
                // lower-cased BusinessChecking description, and from the primary member otherwise;
                // a null IssuedStateItem sends a null issuing state.
                ApplicantIdentificationPip applicantIdentificationPip =
                    new ApplicantIdentificationPip
                    {
                        ExpirationDate = DateExpired.Value,
                        FirstName = Settings.OpenCheckingSelection == AccountProductType.BusinessChecking.GetDescription().ToLower()
                        ? Settings.PrimaryMembershipContactFirstName
                            : Settings.PrimaryMembershipFirstName,
                        IssuingState = ((State)IssuedStateItem?.Value)?.Code,
                        LastName = Settings.OpenCheckingSelection == AccountProductType.BusinessChecking.GetDescription().ToLower()
                        ? Settings.PrimaryMembershipContactLastName
                            : Settings.PrimaryMembershipLastName,
                        MiddleName = Settings.PrimaryIdMiddleName,
                        PrimaryId = IDNumber,
                        IdType = CommonStrings.IdType(idType)
                    };

                // The PIP record is saved before the identification record, so a failure in the
                // PIP step means the identification is not saved.
                if (IsPrimaryApplicant)
                {
                    var applicantIdentificationPipModel = 
                        await _enrollCommonApiHandler.SavePrimaryApplicantIdentificationPIP(applicantIdentificationPip);
                    // Reads the primary PIP back through the base view model right after the save.
                    await GetPrimaryApplicantIdentificationPIP();
                }
                else
                {
                    // The co-borrower PIP is read back first so the names, ID type, document images
                    // and country code already on file are carried into the save instead of being
                    // overwritten with the primary member's or empty values.
                    var coAppIdentificationPip =
                        await _enrollCommonApiHandler.GetCoAppIdentificationPip(Settings.CoApplicantSelected);
                    // Overwrites the names, ID type, images and country code from the record on
                    // file, so only the expiration date, issuing state, middle name and ID number
                    // come from this screen.
                    applicantIdentificationPip.Back = coAppIdentificationPip.Back;
                    applicantIdentificationPip.FirstName = coAppIdentificationPip.FirstName;
                    applicantIdentificationPip.LastName = coAppIdentificationPip.LastName;
                    applicantIdentificationPip.IdType = coAppIdentificationPip.IdType;
                    applicantIdentificationPip.CountryCode = coAppIdentificationPip.CountryCode;
                    applicantIdentificationPip.Front = coAppIdentificationPip.Front;
                    applicantIdentificationPip.Selfie = coAppIdentificationPip.Selfie;
                    await _enrollCommonApiHandler.SaveCoAppIdentificationPip(
                        Settings.CoApplicantSelected,
                        applicantIdentificationPip);
                }

                // Built from the bound values with the country fixed to "USA"; the primary path
                // sends it unchanged.
                ApplicantIdentification primaryApplicantIdentification = new ApplicantIdentification()
                {
                    IDNumber = IDNumber,
                    DateIssued = DateIssued,
                    DateExpired = DateExpired,
                    IssuedState = ((State)IssuedStateItem?.Value)?.Code,
                    IssuedCountry = "USA",
                    IDType = CommonStrings.IdType(Settings.IdentificationType)
                };

                if (IsPrimaryApplicant) 
                {
                    applicantIdentification = 
                        await _enrollCommonApiHandler.SavePrimaryApplicantIdentification(primaryApplicantIdentification);
                    // The completion flag comes from the server's response, not from local checks.
                    Settings.PrimaryIdentificationCompleted = applicantIdentification.IsFormComplete;
                }
                else
                {
                    // The current co-borrower record is fetched so the ID type, OFAC and previous
                    // ID fields, which this screen does not edit, are kept on save.
                    applicantIdentification = await _enrollCommonApiHandler.GetCoAppIdentification(Settings.CoApplicantSelected);

                    // These values replace the ones built above, so the ID type the co-borrower
                    // has on file wins over Settings.IdentificationType.
                    primaryApplicantIdentification.OFACVerified = applicantIdentification.OFACVerified;
                    primaryApplicantIdentification.PreviousId = applicantIdentification.PreviousId;
                    primaryApplicantIdentification.PreviousIdType = applicantIdentification.PreviousIdType;
                    primaryApplicantIdentification.IDType = applicantIdentification.IDType;

                    var coAppIdentification =
                        await _enrollCommonApiHandler.SaveCoAppIdentification(
                            Settings.CoApplicantSelected,
                            primaryApplicantIdentification);
                    // Completion again follows the saved record returned by the server.
                    Settings.CoApplicantIdentificationCompleted = coAppIdentification.IsFormComplete;
                }

                // The indicator is hidden before navigating back; the page is only popped when
                // every request above succeeded.
                _loadingService.HideLoading();
                await _navigationService.PopAsync();
            }
            catch (Exception ex)
            {
                _errorService.LogError(ex);
                // On failure the loading indicator is still hidden, but the page stays open with
                // the user's values.
                _loadingService.HideLoading();
            }
        }

        /// <summary>
        /// A non-string parameter sets IDNumber to null, and that null is what the save would send.
        /// </summary>
        private void OnIDNumberTextCommand(object obj)
        {
            IDNumber = obj as string;
        }
    }
}
