/*
 * Supplies the additional personal information step's shared state, catalogs, lookups and save.
 * The step's enrollment state lives in one process-wide EnrollmentContainer, which is reset
 * whenever a different application id is asked for; the catalog and applicant readers reach it
 * with a null argument, so they never reset it. Answers go out through UpdateECPerson, which
 * builds a PersonBasicInformation and saves it through the enroll handler, and
 * GetApplicantInformationAsync reads them back. The None affiliation travels as an empty list on
 * the way out and comes back as NoAffiliation. The trading affiliation checks keep each
 * CheckItem's tick and CheckboxGroup.SelectedValues in step, and the resource, icon and catalog
 * helpers give the fields their texts, images and choices.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Xamarin.Forms;
using Applicant = Jalvitor.Udb.Models.Enrollment.Applicant.Applicant;
using TradingAffiliationLocation = Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationLocation;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The other frame's names the additional personal information step reads: the enrollment's state kept for the run
    /// (<see cref="AppContainer"/>), its catalogs (occupations from the profile's list, the states, countries, company
    /// titles and member firms' locations), the ZIP lookup through the workflow's address search, the applicant read
    /// from the application's applicants and saved through the enroll handler's about step, the field icons and texts.
    /// </summary>
    public sealed partial class AdditionalPersonalInfoViewModel
    {
        /// <summary>
        /// Backing fields of the field icons bound below; each is replaced through SetProperty when
        /// a field's look changes.
        /// </summary>
        private ImageSource _zipIcon, _cityIcon, _homeIcon, _employerIcon, _stateIcon, _residenceIcon;
        private string _occupationText, _previousOccupationText;
        /// <summary>
        /// The address, city and ZIP flags start true, so those fields show no error before the
        /// user has typed anything.
        /// </summary>
        private bool _validAddress1 = true, _validCity = true, _validZip = true;
        private readonly MaritalStatusFactory maritalStatusFactory = new MaritalStatusFactory();
        private readonly USPDataService _uspsDataService = new USPDataService();
        /// <summary>
        /// Set to the UTC time whenever ResetMonitoringTimer runs.
        /// </summary>
        private DateTime _monitoringStarted;
        private bool _isUpdatedState;
        /// <summary>
        /// Starts true, while the other flags below start false.
        /// </summary>
        private bool checkboxInitialize = true;
        private bool selectionmark;
        private bool continueToMe = true;
        private bool isNavigating;
        /// <summary>
        /// Remember whether employment, director and political affiliations were found, separate
        /// from the live isPolitical, isDirector and isSecurities reads.
        /// </summary>
        private bool isEmploymentFound, isDirectorFound, isPoliticalFound;
        /// <summary>The selected value a checkbox state is kept for: the first.</summary>
        private readonly int Index = 0;
        /// <summary>
        /// Each of these icons holds one of IconResource's three states: None, Right or Wrong.
        /// </summary>
        private EnvironmentConstants.IconResource egressRightIcon, homeRightIcon, contactRightIcon, maritalRightIcon, accountRightIcon;

        /// <summary>The enrollment's state, kept for the run.</summary>
        public EnrollmentContainer AppContainer => EnrollmentContainer.For(_applicationProperties);

        /// <summary>
        /// Each icon setter goes through SetProperty, so the bound image changes as soon as a new
        /// source is assigned.
        /// </summary>
        public ImageSource ZipIcon { get => _zipIcon; set => SetProperty(ref _zipIcon, value); }
        public ImageSource CityIcon { get => _cityIcon; set => SetProperty(ref _cityIcon, value); }
        public ImageSource HomeIcon { get => _homeIcon; set => SetProperty(ref _homeIcon, value); }
        public ImageSource EmployerIcon { get => _employerIcon; set => SetProperty(ref _employerIcon, value); }
        /// <summary>
        /// This icon is bound under the name State, and it wraps the _stateIcon field.
        /// </summary>
        public ImageSource State { get => _stateIcon; set => SetProperty(ref _stateIcon, value); }
        public ImageSource ResidenceIcon { get => _residenceIcon; set => SetProperty(ref _residenceIcon, value); }

        /// <summary>The occupation typed when "Other" is picked.</summary>
        public string Occupation { get => _occupationText; set => SetProperty(ref _occupationText, value); }
        /// <summary>
        /// Text typed for the previous occupation. UpdateECPerson falls back to Occupation when
        /// this is null.
        /// </summary>
        public string PreviousOccupation { get => _previousOccupationText; set => SetProperty(ref _previousOccupationText, value); }

        /// <summary>
        /// Bound validity flags for the employer address, city and ZIP fields; false marks the
        /// field as wrong.
        /// </summary>
        public bool ValidAddress1 { get => _validAddress1; set => SetProperty(ref _validAddress1, value); }
        public bool ValidCity { get => _validCity; set => SetProperty(ref _validCity, value); }
        public bool ValidZip { get => _validZip; set => SetProperty(ref _validZip, value); }
        /// <summary>
        /// A plain auto property that starts true; setting it raises no change notice.
        /// </summary>
        public bool ValidXlsAndXmlResult { get; set; } = true;
        public bool ShouldCrossCheckInProcess { get; set; }
        /// <summary>
        /// Replaced only through InitializeToolBar, which raises the change notice itself.
        /// </summary>
        public ToolBarModel ToolBar { get; private set; }

        /// <summary>The step that follows this one.</summary>
        public NextStepTypes NextStep { get; set; }

        /// <summary>The trading affiliations' checks the touch feedback is given to.</summary>
        public object SelectedChecks => checkBoxTrading;

        /// <summary>
        /// Gives the single USPDataService that this view model created with its field.
        /// </summary>
        private USPDataService USPSDataService => _uspsDataService;

        /// <summary>
        /// Each flag below is read live from the trading check group, so it changes as soon as a
        /// box is ticked or cleared. The political check is keyed by the literal
        /// "CheckPoliticalAffiliation", the same id as the first CheckItem in CheckboxGroup.
        /// </summary>
        private bool isPolitical => checkBoxTrading.SelectedValues.Contains("CheckPoliticalAffiliation");
        /// <summary>
        /// Director is keyed by TradingMemberShip.Director, whose value is "CheckShareholder".
        /// </summary>
        private bool isDirector => checkBoxTrading.SelectedValues.Contains(EnvironmentConstants.TradingMemberShip.Director);
        private bool isSecurities => checkBoxTrading.SelectedValues.Contains(EnvironmentConstants.TradingMemberShip.AttiliatedOfFINRA);

        /// <summary>The case person whose answers are monitored: the applicant of the application.</summary>
        private Guid GetCasePersonIdMonitoringData() => AppContainer.EnrollmentState.ApplicantId;

        /// <summary>
        /// UTC keeps the stored start time free of the device's time zone and daylight-saving
        /// changes.
        /// </summary>
        private void ResetMonitoringTimer() => _monitoringStarted = DateTime.UtcNow;

        /// <summary>An address or city holds letters, digits, blanks and the marks of an address only.</summary>
        private bool IsRuleAddressCity(string text) => !string.IsNullOrWhiteSpace(text) && Regex.IsMatch(text, @"^[A-Za-z0-9 .,#'/-]+$");

        /// <summary>
        /// Resets the ZIP and city fields to their empty-state icons; the Fill* assets are for
        /// filled fields.
        /// </summary>
        private void InitDropIcons()
        {
            // The MediaData source is passed along, but the image is resolved from the file name
            // through ImageSource.FromFile.
            ZipIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyZipIcon);
            CityIcon = CustomIcon.GetCustomImageIconImageSource(CustomIcon.AssetSource.MediaData, EnvironmentConstants.PersonalInformationAssets.EmptyCityZipIcon);
        }

        /// <summary>
        /// Only removes the id from SelectedValues; the matching CheckItem's Checked flag is left
        /// as it is. Removing an id that is absent changes nothing.
        /// </summary>
        private void RemoveElementCheckboxes(string checkboxId) => checkBoxTrading.SelectedValues.Remove(checkboxId);

        /// <summary>
        /// Builds a fresh toolbar, lets the caller fill in its icon and command, and only then
        /// publishes it with a single change notice, so bindings never see a half-set toolbar.
        /// </summary>
        private void InitializeToolBar(Action<ToolBarModel> setUp)
        {
            var toolBar = new ToolBarModel();
            setUp(toolBar);
            ToolBar = toolBar;
            OnPropertyChanged(nameof(ToolBar));
        }

        /// <summary>
        /// Shows the generic error title and message with an OK button, all read from
        /// EnrollmentResources for the current UI culture.
        /// </summary>
        private Task ShowErrorMessageError()
            => _alertService.DisplayAlert(EnrollmentResources.GenericError_Title, EnrollmentResources.GenericError_Message, EnrollmentResources.Ok_Button);

        /// <summary>
        /// Only the title, the message and the OK text reach the alert service; modalType is not
        /// passed on.
        /// </summary>
        private Task ShowAlert(string message, string title, DialogModalType modalType) => _alertService.DisplayAlert(title, message, EnrollmentResources.Ok_Button);

        /// <summary>
        /// A setter that raises a change notice only when the value really changes. For example,
        /// setting a bool that is already false to false returns false with no notice; setting it
        /// to true stores it, raises the change for the caller's property name, and returns true.
        /// </summary>
        private bool SetAsyncValue<T>(object sender, ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Same as SetAsyncValue, but a real change also marks the country of citizenship valid
        /// whenever a non-null choice is stored; clearing the choice marks it invalid.
        /// </summary>
        private bool SetAsyncValueCitizenShip(object sender, ref ItemPicker<object> field, ItemPicker<object> value, [CallerMemberName] string propertyName = null)
        {
            if (!SetAsyncValue(sender, ref field, value, propertyName))
                return false;
            IsValidContryCitizen = value != null;
            return true;
        }

        /// <summary>
        /// A real change updates IsValidEmploymentStatus and also raises change notices for the
        /// five properties computed from the employment status, so the employer section and the
        /// status flags redraw together.
        /// </summary>
        private bool SetAsyncValueEmployeStatus(object sender, ref ItemPicker<object> field, ItemPicker<object> value, [CallerMemberName] string propertyName = null)
        {
            if (!SetAsyncValue(sender, ref field, value, propertyName))
                return false;
            IsValidEmploymentStatus = value != null;
            // These five names are computed from the selected employment status and have no
            // setters that would raise their own notices.
            foreach (var name in new[] { nameof(IsEmployed), nameof(IsSelfEmployed), nameof(IsUnemployed), nameof(IsRetired), nameof(EmployerVisible) })
                OnPropertyChanged(name);
            return true;
        }

        /// <summary>
        /// The applicant's additional information saved through the enroll handler's about step: the employment, the
        /// occupation (or the one held before), the employer, its address and years, the citizenship and marital status.
        /// </summary>
        private async Task<bool> UpdateECPerson()
        {
            // Any exception thrown while building or saving the record becomes a false result, so
            // the caller can show its error instead of crashing.
            try
            {
                // The applicant id comes from the shared state; GetApplicantInformationAsync fills
                // it in once the applicants have been read.
                var state = AppContainer.EnrollmentState;
                // Employed and self-employed both count as working: the current occupation is sent
                // and the previous one is left empty. For every other status it is the other way
                // round.
                var employed = IsEmployed || IsSelfEmployed;
                // Text that cannot be parsed, such as "" or "2y", leaves years at 0.
                int.TryParse(YearsEmployed, out var years);
                // With no None tick, Affiliations stays null. GetApplicantInformationAsync reports
                // NoAffiliation only for a non-null empty list, so only a None answer is read back
                // as no affiliation.
                var person = new PersonBasicInformation
                {
                    ApplicantId = state.ApplicantId,
                    Occupation = employed ? OccupationOf(SelectedItemOccupation, Occupation) : string.Empty,
                    PreviousOccupation = employed ? string.Empty : OccupationOf(SelectedItemPreviousOccupation ?? SelectedItemOccupation, PreviousOccupation ?? Occupation),
                    // The country by its name, as the step reads the citizenship back.
                    Citizenship = SelectedItemCitizenship?.DisplayMember,
                    MaritalStatus = SelectedMaritalStatus?.Value,
                    // None answered: the applicant holds no trading affiliation (an empty list), read back as the step opens.
                    Affiliations = checkBoxTrading.SelectedValues.Contains(EnvironmentConstants.TradingMemberShip.None) ? new List<TradingAffiliationSave>() : null,
                    Employment = new Employment
                    {
                        EmploymentType = SelectedItemEmploymentStatus?.Value,
                        Employer = Employer,
                        YearsEmployed = years,
                        Address = new Address { Street = EmployerAdress1, Street2 = EmployerAdress2, City = CityEmployer, State = SelectedItemEmployerState?.Value, Zip = EmployerZipCode }
                    }
                };
                // The handler's call returns a delegate, and the trailing parentheses invoke it to
                // perform the save.
                var saved = await _enrollApiHandler.SaveUserAdditionalInformation(state.ApplicationId, state.ApplicantId, person)();
                // A null reply counts as a failed save.
                return saved != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the typed text only when the pick is the Other occupation and the text is not
        /// blank. For example, Other with "Beekeeper" gives "Beekeeper", and Other with "  " gives
        /// "Other". Any other pick gives its own value, and no pick gives null.
        /// </summary>
        private static string OccupationOf(ItemPicker<object> picked, string typed)
            => picked?.Value == EnvironmentConstants.Occupations.Other && !string.IsNullOrWhiteSpace(typed) ? typed : picked?.Value;

        #region The other frame's types

        /// <summary>The enrollment's state for the run: the application and its applicant, the step's answers, the catalogs.</summary>
        public sealed class EnrollmentContainer
        {
            /// <summary>
            /// A single instance for the whole process, so every view model and helper that calls
            /// For sees the same state.
            /// </summary>
            private static readonly EnrollmentContainer Shared = new EnrollmentContainer();

            /// <summary>
            /// A non-null properties argument whose application id differs from the stored one
            /// replaces EnrollmentState with a fresh model holding only that id. For example,
            /// moving from application A to application B drops A's applicant and answers. A null
            /// argument, or the same id, returns the shared instance untouched.
            /// </summary>
            public static EnrollmentContainer For(IApplicationProperties properties)
            {
                if (properties != null && properties.ApplicationId != Shared.EnrollmentState.ApplicationId)
                {
                    Shared.EnrollmentState = new EnrollmentStateModel { ApplicationId = properties.ApplicationId };
                }
                return Shared;
            }

            /// <summary>
            /// Replaced only by For, when the application changes.
            /// </summary>
            public EnrollmentStateModel EnrollmentState { get; private set; } = new EnrollmentStateModel();
            /// <summary>
            /// The catalog and affiliation states are get-only, so they are kept across application
            /// changes, while EnrollmentState is reset.
            /// </summary>
            public CatalogStateModel CatalogState { get; } = new CatalogStateModel();
            public AffiliationsStateModel AffiliationsState { get; } = new AffiliationsStateModel();
        }

        public sealed class EnrollmentStateModel
        {
            /// <summary>
            /// Compared with the asking application's id in For, GetApplicantInformationAsync and
            /// Affiliation.
            /// </summary>
            public Guid ApplicationId { get; set; }
            /// <summary>The applicant the answers are of: the application's first, once read.</summary>
            public Guid ApplicantId { get; set; }
            /// <summary>
            /// Each nested model starts non-null, so the step can read and write its members
            /// without null checks.
            /// </summary>
            public PersonalInformationModel PersonalInformation { get; set; } = new PersonalInformationModel();
            public AdditionalPersonalInformation AdditionalPersonalInformation { get; set; } = new AdditionalPersonalInformation();
            public LocalAdditionalInformationDataModel LocalAdditionalInformationData { get; } = new LocalAdditionalInformationDataModel();
        }

        public sealed class PersonalInformationModel
        {
            /// <summary>
            /// Starts with an empty Address, so reads of the employer's address fields do not hit a
            /// null.
            /// </summary>
            public Employment Employer { get; set; } = new Employment { Address = new Address() };
            public Applicant Applicant { get; set; } = new Applicant();
        }

        public sealed class CatalogStateModel
        {
            /// <summary>
            /// Filled with a copy of the states list by CatalogServiceModel.GetStateAsync.
            /// </summary>
            public List<Jalvitor.Udb.Mobile.Core.Models.State> States { get; set; } = new List<Jalvitor.Udb.Mobile.Core.Models.State>();
        }

        public sealed class AffiliationsStateModel
        {
            public List<TradingAffiliation> Affiliations { get; } = new List<TradingAffiliation>();
        }

        public sealed class LocalAdditionalInformationDataModel
        {
            /// <summary>
            /// Kept for the application's run together with the check states below it.
            /// </summary>
            public bool SelectionMark { get; set; }
            public CheckboxStates Instance { get; } = new CheckboxStates();
        }

        /// <summary>The trading affiliations' checks kept between visits.</summary>
        public sealed class CheckboxStates
        {
            /// <summary>
            /// SaveCheckBoxState keeps this list free of duplicates; States is a separate list that
            /// the methods here never touch.
            /// </summary>
            public List<string> Checkboxstates { get; } = new List<string>();
            public List<string> States { get; } = new List<string>();

            /// <summary>
            /// Adds the value only once. Saving "None" twice leaves a single "None" entry.
            /// </summary>
            public void SaveCheckBoxState(string value)
            {
                if (!Checkboxstates.Contains(value))
                    Checkboxstates.Add(value);
            }

            /// <summary>
            /// Removes the first occurrence only, which is the only one, since saving never adds
            /// duplicates.
            /// </summary>
            public void DeleteCheckBoxState(string value) => Checkboxstates.Remove(value);

            /// <summary>
            /// Adds the value when it is absent, the same as SaveCheckBoxState.
            /// </summary>
            public void CheckIfExistInList(string value) => SaveCheckBoxState(value);
        }

        /// <summary>The step's answers: occupation, employment, affiliations.</summary>
        public sealed class AdditionalPersonalInformation
        {
            /// <summary>
            /// Only PreviousOccupation in OccupationalInformation, and the two picker tags here,
            /// start as null; the other members start as empty models.
            /// </summary>
            public OccupationalInformation OccupationalInformation { get; set; } = new OccupationalInformation();
            public TradingAffiliation PoliticalAffiliation { get; set; } = new TradingAffiliation();
            public TradingAffiliationState TradingAffiliation { get; set; } = new TradingAffiliationState();
            /// <summary>
            /// The occupation pickers' tags start null until a choice is stored.
            /// </summary>
            public ItemPickerTag<Occupation> Occupation { get; set; }
            public ItemPickerTag<Occupation> PreviousOccupation { get; set; }
            public bool IsJointApplicant { get; set; }
        }

        public sealed class TradingAffiliationState
        {
            /// <summary>
            /// Affiliation reads the last entry of a given type from this list.
            /// </summary>
            public List<TradingAffiliation> Affiliations { get; set; } = new List<TradingAffiliation>();
            public bool MemberOfAnyExchange { get; set; }
            /// <summary>
            /// A CheckboxGroup whose constructor links its four checks to it.
            /// </summary>
            public CheckboxGroup membershipAndAffiliation { get; set; } = new CheckboxGroup();
        }

        public sealed class OccupationalInformation
        {
            public EmploymentPrevOcc EmploymentStatus { get; set; } = new EmploymentPrevOcc();
            public EmploymentPrevOcc Occupation { get; set; } = new EmploymentPrevOcc();
            /// <summary>
            /// Starts null, unlike the two members above it, so callers must check it before
            /// reading.
            /// </summary>
            public EmploymentPrevOcc PreviousOccupation { get; set; }
        }

        /// <summary>An occupation answered: its code and text, one typed for "Other", the employer's address.</summary>
        public sealed class EmploymentPrevOcc
        {
            public string Value { get; set; }
            public string Description { get; set; }
            public string OccupationOther { get; set; }
            public EmployerAddress EmployerAddress { get; set; }
        }

        public sealed class EmployerAddress
        {
            public string AddressLine1 { get; set; }
            public string AddressLine2 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string PostalCode { get; set; }
        }

        /// <summary>
        /// Pairs a picker's shown text with a typed value.
        /// </summary>
        public sealed class ItemPickerTag<T>
        {
            public string DisplayMember { get; set; }
            public T Value { get; set; }
        }

        /// <summary>A value of the applicant shown by its text.</summary>
        public sealed class Described
        {
            public string Description { get; set; }
        }

        /// <summary>The applicant as the step reads it (the application's applicant's person).</summary>
        public sealed class ApplicantPerson
        {
            public Described Occupation { get; set; }
            public Described PreviousOccupation { get; set; }
            public Described Citizenship { get; set; }
            public Described EmployerState { get; set; }
            public Described MaritalStatus { get; set; }
            public Described EmploymentType { get; set; }
            public string EmployerName { get; set; }
            public EmployerAddress EmployerAddress { get; set; }
            public string EmployerZip { get; set; }
            public string EmployerCity { get; set; }
            public string YearsEmployed { get; set; }
            public bool IsJointApplicant { get; set; }
            /// <summary>The applicant answered None: no trading affiliation.</summary>
            public bool NoAffiliation { get; set; }
        }

        /// <summary>A group of checks (the trading affiliations): the values selected and each check's state.</summary>
        public sealed class CheckboxGroup
        {
            /// <summary>
            /// Field initializers run before the constructor body, so Checks already holds its four
            /// items here. Each one is pointed back at this group, so ticking it updates
            /// SelectedValues.
            /// </summary>
            public CheckboxGroup()
            {
                foreach (var check in Checks)
                    check.Group = this;
            }

            /// <summary>
            /// Has a public setter: swapping in another collection leaves the checks writing to
            /// whichever collection the group holds at that moment.
            /// </summary>
            public ObservableCollection<string> SelectedValues { get; set; } = new ObservableCollection<string>();
            /// <summary>
            /// Four fixed checks: political, director ("CheckShareholder"), FINRA
            /// ("AffiliatedFINRAExchangeMember") and None.
            /// </summary>
            public List<CheckItem> Checks { get; } = new List<CheckItem>
            {
                new CheckItem { ElementId = "CheckPoliticalAffiliation" },
                new CheckItem { ElementId = EnvironmentConstants.TradingMemberShip.Director },
                new CheckItem { ElementId = EnvironmentConstants.TradingMemberShip.AttiliatedOfFINRA },
                new CheckItem { ElementId = EnvironmentConstants.TradingMemberShip.None },
            };
            /// <summary>
            /// True once any value is selected, whether it was added by a tick or directly.
            /// </summary>
            public bool OptionSelected => SelectedValues.Any();
            public bool Visible { get; set; }
            public bool NoneDisplay { get; set; }
            public bool IsReset { get; set; }
            /// <summary>
            /// Works only as a trigger: reading always gives false, and setting false does nothing.
            /// Setting true clears SelectedValues first and then unticks each check. By then every
            /// check's setter finds its id absent, so it makes no further change to the collection.
            /// </summary>
            public bool ResetChecks
            {
                get => false;
                set
                {
                    if (!value)
                        return;
                    SelectedValues.Clear();
                    foreach (var check in Checks)
                        check.Checked = false;
                }
            }
            public bool IsCheckedAnyMemberShip { get; set; }
            public bool IsEditFailed { get; set; }
            public string Error { get; set; } = string.Empty;

            /// <summary>The values selected, joined; the error given when none is.</summary>
            public string ValuesResult(string error)
            {
                // Joins the selected values with commas. For example, ["CheckShareholder", "None"]
                // gives "CheckShareholder,None" and clears Error. With nothing selected it returns
                // "" and stores the given error.
                Error = SelectedValues.Any() ? string.Empty : error;
                return string.Join(",", SelectedValues);
            }
        }

        /// <summary>
        /// One trading check, whose tick is mirrored into its group's SelectedValues.
        /// </summary>
        public sealed class CheckItem : Xamarin.CommunityToolkit.ObjectModel.ObservableObject
        {
            private bool _checked;

            /// <summary>
            /// Internal and set by the group's constructor; a check created outside a group has
            /// none, and its ticks touch no collection.
            /// </summary>
            internal CheckboxGroup Group { get; set; }
            public string ElementId { get; set; }
            public bool Visible { get; set; }

            /// <summary>Whether the check is ticked: its value is then one of the group's selected values.</summary>
            public bool Checked
            {
                get => _checked;
                set
                {
                    // The field is stored and the change raised even when the value does not
                    // change.
                    _checked = value;
                    OnPropertyChanged();
                    // Syncs only when the tick and the id's membership disagree. Ticking an id
                    // that is already selected adds no duplicate, and unticking one that was never
                    // selected removes nothing.
                    if (Group == null || value == Group.SelectedValues.Contains(ElementId))
                        return;
                    if (value)
                        Group.SelectedValues.Add(ElementId);
                    else
                        Group.SelectedValues.Remove(ElementId);
                }
            }
        }

        /// <summary>
        /// Held by the view model's ToolBar property, which InitializeToolBar fills in and
        /// publishes.
        /// </summary>
        public sealed class ToolBarModel
        {
            public ImageSource LeftBtnIcon { get; set; }
            public object LeftBtnCommandParameter { get; set; }
            public ICommand LeftBtnCommand { get; set; }
        }

        /// <summary>
        /// Each call returns a new picker item with "None" as both its text and its value.
        /// </summary>
        public sealed class MaritalStatusFactory
        {
            public ItemPicker<object> CreateNoneMaritalStatus() => new ItemPicker<object> { DisplayMember = "None", Value = "None" };
            public ItemPicker<object> CreateNoneEmployementStatus() => new ItemPicker<object> { DisplayMember = "None", Value = "None" };
        }

        public static class CompanyTitleType
        {
            public const string Employee = "Employee";
            public const string Officer = "Officer";
        }

        public static class ResidenceStatus
        {
            public const string LivingWithRelatives = nameof(LivingWithRelatives);
        }

        /// <summary>
        /// A single kind, USPSValidation, which callers pass to ShowAlert.
        /// </summary>
        public enum DialogModalType
        {
            USPSValidation
        }

        public static class EnrollmentPicker
        {
            public const string PleaseSelect = nameof(PleaseSelect);
        }

        /// <summary>
        /// Adds tap feedback to the given views.
        /// </summary>
        public static class TouchEffectHelper
        {
            /// <summary>Each view tapped fades as the behaviour says.</summary>
            public static Task AddTouchToViews(Jalvitor.BankingCore.Models.TouchBehaviorType type, object[] views)
            {
                // Items that are not Xamarin.Forms views are skipped. Each call adds one more
                // recognizer, so calling this twice for a view makes each tap fade it twice.
                foreach (var view in views.OfType<View>())
                {
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += async (sender, e) =>
                    {
                        // The type is checked inside the handler, so only the Opacity type fades
                        // the view; other types add a recognizer that does nothing.
                        if (type != Jalvitor.BankingCore.Models.TouchBehaviorType.Opacity)
                            return;
                        // Fades to half opacity over 100 ms, then back to full over another 100
                        // ms.
                        await view.FadeTo(0.5, 100);
                        await view.FadeTo(1, 100);
                    };
                    view.GestureRecognizers.Add(tap);
                }
                // Returns at once; the fades run later, on each tap.
                return Task.CompletedTask;
            }
        }

        public static class CustomIcon
        {
            /// <summary>
            /// Two sources of asset, MediaData and PersonalInfo.
            /// </summary>
            public enum AssetSource
            {
                MediaData,
                PersonalInfo
            }

            /// <summary>The icon's image, by its file name.</summary>
            public static ImageSource GetCustomImageIconImageSource(AssetSource source, string icon) => ImageSource.FromFile(icon);
        }

        public static class EnvironmentConstants
        {
            public const string UsaCitizenshipCode = "USA";
            public const string UsaAbbrevationCode = "US";

            public static class EmploymentStatuses
            {
                public const string Employed = "Employed";
                /// <summary>
                /// Both spellings are kept: "Self-Employed" as shown and the lowercase
                /// "self-employed".
                /// </summary>
                public const string SelfEmployed = "Self-Employed";
                public const string Self_EmployedLower = "self-employed";
                public const string Unemployed = "Unemployed";
                public const string Retired = "Retired";
            }

            public enum IconResource
            {
                None,
                Right,
                Wrong
            }

            public static class Numbers
            {
                /// <summary>
                /// Both postal-code lengths are 5; the two address maximums are 30 and 40
                /// characters.
                /// </summary>
                public const int PostalCodeLength = 5;
                public const int PostalCodeLengthFinal = 5;
                public const int MaxLengthThirthyCharAddress = 30;
                public const int MaxLengthFourtyCharAddress = 40;
            }

            public static class Occupations
            {
                public const string Other = "Other";
            }

            public static class PickerTags
            {
                public const string Occupation = nameof(Occupation);
            }

            public static class TradingMemberShip
            {
                public const string None = "None";
                /// <summary>
                /// The director check's id is "CheckShareholder", the same string that
                /// CheckboxGroup and isDirector use.
                /// </summary>
                public const string Director = "CheckShareholder";
                public const string AttiliatedOfFINRA = "AffiliatedFINRAExchangeMember";
            }

            public static class Brasil
            {
                public const string StateNameCode = "BR";
            }

            public static class EmbeddedResources
            {
                public const string BackIcon_Blue = "Jalvitor.Udb.Mobile.Images.BackIcon_Blue.png";
            }

            public static class PersonalInformationAssets
            {
                public const string EmptyZipIcon = "empty_zip.png";
                public const string EmptyCityZipIcon = "empty_city_zip.png";
                public const string FillZipIcon = "fill_zip.png";
                public const string FillCityIcon = "fill_city.png";
                public const string FillIcon = "fill_home.png";
                public const string FillEmploymentIcon = "fill_employment.png";
                public const string FillStateIcon = "fill_state.png";
                public const string FillResidenceIcon = "fill_residence.png";
                public const string RightIconcheck = "right_check.png";
                public const string CircleCheckOut = "circle_check_out.png";
            }
        }

        /// <summary>The step's texts, read by entry name from EnrollmentResources.resx.</summary>
        public static class EnrollmentResources
        {
            /// <summary>
            /// Created on first use by the ResourceManager property below.
            /// </summary>
            private static ResourceManager resourceMan;

            /// <summary>
            /// ??= creates the manager only once. It reads the embedded EnrollmentResources table
            /// from this assembly.
            /// </summary>
            private static ResourceManager ResourceManager =>
                resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.EnrollmentResources", typeof(EnrollmentResources).Assembly);

            /// <summary>
            /// GetString looks the name up for the current UI culture, falls back to the neutral
            /// resources, and returns null when no entry has that name.
            /// </summary>
            private static string Get(string name) => ResourceManager.GetString(name, CultureInfo.CurrentUICulture);

            public static string SavingsJointAdditionalInformation_Title => Get(nameof(SavingsJointAdditionalInformation_Title));
            public static string EmptyTextFieldState_Message => Get(nameof(EmptyTextFieldState_Message));
            public static string EmptyTextFieldFS_Message => Get(nameof(EmptyTextFieldFS_Message));
            public static string EmptyTextFieldEmpName_Message => Get(nameof(EmptyTextFieldEmpName_Message));
            public static string CityForMySelectedZip => Get(nameof(CityForMySelectedZip));
            /// <summary>
            /// A missing entry falls back to "{0}", so a string.Format call on it still shows its
            /// argument alone.
            /// </summary>
            public static string USPSAddressModalValidation_SubTitle => Get(nameof(USPSAddressModalValidation_SubTitle)) ?? "{0}";
            public static string USPSAddressValidation_Title => Get(nameof(USPSAddressValidation_Title));
            public static string GenericError_Title => Get(nameof(GenericError_Title));
            public static string GenericError_Message => Get(nameof(GenericError_Message));
            public static string Ok_Button => Get(nameof(Ok_Button));
        }

        /// <summary>The ZIP code and the country it is looked up in.</summary>
        public sealed class GetAddressZipModel
        {
            /// <summary>
            /// Both values are fixed at construction and read-only afterwards.
            /// </summary>
            public GetAddressZipModel(string zipCode, string countryCode)
            {
                ZipCode = zipCode;
                CountryCode = countryCode;
            }

            public string ZipCode { get; }
            public string CountryCode { get; }
        }

        /// <summary>The postal service's city and state of a ZIP code, through the workflow's address search.</summary>
        public sealed class USPDataService
        {
            /// <summary>The state and city taken when the ZIP code is not found.</summary>
            public const string DefaultState = "California";
            public const string DefaultCity = "";

            /// <summary>
            /// Returns this same object.
            /// </summary>
            public USPDataService Instance => this;

            /// <summary>
            /// Looks the ZIP code up through the enroll handler, then swaps the returned state
            /// abbreviation for the full name from the stored states list. For example, a result of
            /// "ca" matches the abbreviation "CA", case ignored, and gives that entry's StateName.
            /// With no match, the raw result state is kept. The country code in the model is not
            /// sent.
            /// </summary>
            public async Task<ZipAddress> GetCityState(GetAddressZipModel model)
            {
                // The handler is resolved from the locator on every lookup.
                var found = await ViewModelLocator.Resolve<IEnrollCommonApiHandler>().GetSuffixAddressData(model.ZipCode);
                // A missing states list or missing Data is treated as an empty list, so the state
                // then stays as the lookup returned it.
                var states = (await ViewModelLocator.Resolve<ILocalStorageManager>().GetStatesList())?.Data ?? Enumerable.Empty<Jalvitor.Udb.Mobile.Core.Models.State>();
                var state = states.FirstOrDefault(s => string.Equals(s.StateNameAbbreviation, found.Result?.State, StringComparison.OrdinalIgnoreCase));
                // Error is 1 when the reply was an error response and 0 otherwise; City and State
                // are null when the reply has no result.
                return new ZipAddress
                {
                    ZipCode = model.ZipCode,
                    City = found.Result?.City,
                    State = state?.StateName ?? found.Result?.State,
                    Error = found.HasErrorResponse ? 1 : 0
                };
            }
        }

        /// <summary>The enrollment's catalogs.</summary>
        public sealed class ServiceManager
        {
            /// <summary>
            /// One shared instance for the whole process.
            /// </summary>
            public static ServiceManager Instance { get; } = new ServiceManager();

            public CatalogServiceModel CatalogService { get; } = new CatalogServiceModel();
        }

        public sealed class CatalogServiceModel
        {
            /// <summary>The occupations of the profile's list.</summary>
            public async Task<List<Occupation>> GetOccupationAsync()
            {
                // The handler returns a delegate that is invoked here; a null reply gives an empty
                // list.
                var occupations = await ViewModelLocator.Resolve<IPersonalInfoApiHandler>().GetOccupations(CancellationToken.None)() ?? Array.Empty<string>();
                // Each name becomes both the shown text and the value, tagged with the Occupation
                // picker tag.
                return occupations.Select(name => new Occupation(name, name, EnvironmentConstants.PickerTags.Occupation)).ToList();
            }

            /// <summary>The countries (ISO 3166) the device's regions name.</summary>
            public Task<List<Country>> GetCountriesAsync()
                => Task.FromResult(CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                    .Select(culture => { try { return new RegionInfo(culture.Name); } catch (ArgumentException) { return null; } })
                    .Where(region => region != null && region.TwoLetterISORegionName.Length == 2)
                    .GroupBy(region => region.TwoLetterISORegionName)
                    .Select(group => new Country { CountryCode = group.Key, Description = group.First().EnglishName })
                    .OrderBy(country => country.Description)
                    .ToList());

            /// <summary>The states of the common list (all of the United States), kept as the catalog's states.</summary>
            public async Task<List<Jalvitor.Udb.Mobile.Core.Models.State>> GetStateAsync()
            {
                // Missing data gives an empty list rather than null.
                var states = ((await ViewModelLocator.Resolve<ILocalStorageManager>().GetStatesList())?.Data ?? Enumerable.Empty<Jalvitor.Udb.Mobile.Core.Models.State>()).ToList();
                // For(null) never resets the shared state, so only the catalog is replaced, and
                // with a copy: later changes to the returned list do not reach the catalog.
                EnrollmentContainer.For(null).CatalogState.States = states.ToList();
                return states;
            }

            /// <summary>The titles a company's shareholder holds.</summary>
            public Task<List<CompanyTitle>> GetCompanyTitlesAsync()
                => Task.FromResult(new[] { CompanyTitleType.Employee, CompanyTitleType.Officer }.Select(title => new CompanyTitle { Name = title, DisplayName = title }).ToList());

            /// <summary>Where the member firm an applicant is affiliated with stands.</summary>
            public Task<List<TradingSecuritiesPersonalAffiliation>> GetTradingSecuritiesPersonalAffiliationAsync()
                => Task.FromResult(Enum.GetNames(typeof(TradingAffiliationLocation)).Where(name => name != nameof(TradingAffiliationLocation.None))
                    .Select(name => new TradingSecuritiesPersonalAffiliation { Name = name, DisplayName = name }).ToList());
        }

        #endregion
    }

    /// <summary>The applicant's answers as the additional information step reads them.</summary>
    public static class AdditionalPersonalInfoEnrollmentInfo
    {
        /// <summary>The application's applicant (the case person's, else the first), read from the back end.</summary>
        public static async Task<AdditionalPersonalInfoViewModel.ApplicantPerson> GetApplicantInformationAsync(this IEnrollmentInfoHelper helper, Guid applicationId, Guid casePersonId)
        {
            // GetApplicants is awaited directly, with no cancellation.
            var applicants = await ViewModelLocator.Resolve<Jalvitor.Udb.Client.Services.IEnrollApplicantService>().GetApplicants(applicationId, CancellationToken.None);
            // Prefers the applicant whose id matches casePersonId, and otherwise takes the first
            // one. A null or empty list returns null below.
            var applicant = applicants?.FirstOrDefault(a => a.ApplicantId == casePersonId) ?? applicants?.FirstOrDefault();
            if (applicant == null)
                return null;
            // The shared state takes this applicant's id only when it already belongs to this
            // application, so reading another application's applicants does not change the current
            // one's state.
            var state = AdditionalPersonalInfoViewModel.EnrollmentContainer.For(null).EnrollmentState;
            if (state.ApplicationId == applicationId)
                state.ApplicantId = applicant.ApplicantId;
            // With no person record, every answer below comes back null.
            var person = applicant.Person ?? new PersonBasicInformation();
            var employment = person.Employment;
            // An empty or null text gives null, so the step treats it as unanswered rather than as
            // a blank choice.
            AdditionalPersonalInfoViewModel.Described Of(string text) => string.IsNullOrEmpty(text) ? null : new AdditionalPersonalInfoViewModel.Described { Description = text };
            // IsJointApplicant holds for two or more applicants. NoAffiliation is true only for a
            // non-null empty list, the form that UpdateECPerson writes when None is ticked; a null
            // list gives false.
            return new AdditionalPersonalInfoViewModel.ApplicantPerson
            {
                Occupation = Of(person.Occupation),
                PreviousOccupation = Of(person.PreviousOccupation),
                Citizenship = Of(person.Citizenship),
                MaritalStatus = Of(person.MaritalStatus),
                EmploymentType = Of(employment?.EmploymentType),
                EmployerName = employment?.Employer,
                EmployerState = Of(employment?.Address?.State),
                EmployerAddress = employment?.Address == null ? null : new AdditionalPersonalInfoViewModel.EmployerAddress { AddressLine1 = employment.Address.Street, AddressLine2 = employment.Address.Street2 },
                EmployerZip = employment?.Address?.Zip,
                EmployerCity = employment?.Address?.City,
                YearsEmployed = employment?.YearsEmployed?.ToString(),
                IsJointApplicant = applicants.Count() > 1,
                NoAffiliation = person.Affiliations != null && !person.Affiliations.Any(),
            };
        }

        /// <summary>The affiliation of the application's applicant of that kind, as the back end keeps it: none yet.</summary>
        public static Task<TradingAffiliation> GetPoliticalAffiliationAsync(this IEnrollmentInfoHelper helper, Guid applicationId) => Affiliation(applicationId, Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationType.Political);

        /// <summary>
        /// Director affiliations are read from the shared state through Affiliation.
        /// </summary>
        public static Task<TradingAffiliation> GetDirectorsAffiliationAsync(this IEnrollmentInfoHelper helper, Guid applicationId) => Affiliation(applicationId, Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationType.Director);

        /// <summary>
        /// The securities affiliation is read under the Employment type.
        /// </summary>
        public static Task<TradingAffiliation> GetTradingSecuritiesPersonalAffiliationAsync(this IEnrollmentInfoHelper helper, Guid applicationId) => Affiliation(applicationId, Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationType.Employment);

        /// <summary>The affiliation of that kind the step's state holds for the application.</summary>
        private static Task<TradingAffiliation> Affiliation(Guid applicationId, Jalvitor.Udb.Mobile.Utilities.Enumerations.TradingAffiliationType type)
        {
            // For(null) reads the shared state without resetting it.
            var state = AdditionalPersonalInfoViewModel.EnrollmentContainer.For(null).EnrollmentState;
            // Returns the last affiliation of the given type that the state holds, or null when
            // none exists or when the state belongs to another application.
            return Task.FromResult(state.ApplicationId == applicationId
                ? state.AdditionalPersonalInformation.TradingAffiliation.Affiliations.LastOrDefault(a => a.Type == type)
                : null);
        }
    }
}
