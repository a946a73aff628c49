/*
 * Loads the customer's employment details into an editable form and decides when saving is
 * allowed. Initialize resets the flags and fields, fills the state, occupation and employment
 * status pickers from the cache, then copies the loaded employment details into the bound
 * properties and applies the status rules. The unfocus handlers score fields with UpdateLabelColor
 * into PageLabelColor and refresh the layout. The two full validators run address verification
 * only for employed or retired statuses, add up the score of five fields, and let
 * EnabledOrDisabledSubmitButton compare the form with the loaded details only when that sum is
 * zero. Setters raise change notifications, but the handlers read and sometimes write the backing
 * fields directly, and those direct writes raise none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.FinancialPortal;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Collections;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Models;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// View model for the employment screen; the visible setters write backing fields and raise
    /// change notifications, the handlers read the fields directly, and the page reads what it shows.
    /// </summary>
    public sealed partial class EmploymentInformationViewModel : PersonalInformationBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Both services go to the base view model; unlike the phone and marital screens, nothing
        /// is read here, and Initialize works from ClientDetailsResponse.
        /// </summary>
        public EmploymentInformationViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        #region Properties

        #region Error properties

        /// <summary>
        /// Error texts passed to UpdateLabelColor; the validators clear yearsEmployedError and
        /// address2Error through their fields, so those clears raise no notification.
        /// </summary>
        public string OccupationError { get => occupationError; set => RaiseAndUpdate(ref occupationError, value); }
        public string EmployerError { get => employerError; set => RaiseAndUpdate(ref employerError, value); }
        public string Address2Error { get => address2Error; set => RaiseAndUpdate(ref address2Error, value); }
        public string Address1Error { get => address1Error; set => RaiseAndUpdate(ref address1Error, value); }
        public string CityError { get => cityError; set => RaiseAndUpdate(ref cityError, value); }
        public string ZipCodeError { get => zipCodeError; set => RaiseAndUpdate(ref zipCodeError, value); }
        public string YearsEmployedError { get => yearsEmployedError; set => RaiseAndUpdate(ref yearsEmployedError, value); }

        #endregion
        /// <summary>
        /// Write-only; the page binds to it, while EnabledOrDisabledSubmitButton reads the field
        /// and compares its Value with the stored state.
        /// </summary>
        public ItemPicker<object> SelectedStateItem { set => RaiseAndUpdate(ref selectedStateItem, value); }
        public ObservableCollection<ItemPicker<object>> StatesList { set => RaiseAndUpdate(ref statesList, value); }

        /// <summary>
        /// Entry values; Initialize fills them from the loaded employment details, and the handlers
        /// read the backing fields.
        /// </summary>
        public string Occupation { get => occupation; set => RaiseAndUpdate(ref occupation, value); }
        public string Employer { get => employer; set => RaiseAndUpdate(ref employer, value); }
        public string Address1 { get => address1; set => RaiseAndUpdate(ref address1, value); }
        public string Address2 { get => address2; set => RaiseAndUpdate(ref address2, value); }
        public string City { get => city; set => RaiseAndUpdate(ref city, value); }
        public string ZipCode { get => zipCode; set => RaiseAndUpdate(ref zipCode, value); }
        public string YearsEmployed { get => yearsEmployed; set => RaiseAndUpdate(ref yearsEmployed, value); }
        /// <summary>
        /// Cleared by Initialize, recomputed by EnabledOrDisabledSubmitButton, and forced false by
        /// the validators when any validity flag is false.
        /// </summary>
        public bool SubmitEnabled { set => RaiseAndUpdate(ref submitEnabled, value); }
        /// <summary>
        /// Validity flags start true in Initialize; the validators treat the form as valid only
        /// when all seven backing fields are true.
        /// </summary>
        public bool IsAddress1Valid { set => RaiseAndUpdate(ref isAddress1Valid, value); }
        public bool IsOccupationValid { set => RaiseAndUpdate(ref isOccupationValid, value); }
        public bool IsEmployerValid { set => RaiseAndUpdate(ref isEmployerValid, value); }
        public bool IsAddress2Valid { set => RaiseAndUpdate(ref isAddress2Valid, value); }
        public bool IsZipCodeValid { set => RaiseAndUpdate(ref isZipCodeValid, value); }
        public bool IsYearsEmployedValid { set => RaiseAndUpdate(ref isYearsEmployedValid, value); }
        public bool IsCityValid { set => RaiseAndUpdate(ref isCityValid, value); }
        /// <summary>
        /// Set false by Initialize and set true only in OnEmploymentStatusChanged when the status
        /// equals EmploymentEmployed.
        /// </summary>
        public bool EmployedFieldsVisibility { set => RaiseAndUpdate(ref employedFieldsVisibility, value); }
        /// <summary>
        /// Setting this raises a notification only; the status rules run when
        /// OnEmploymentStatusChanged is called.
        /// </summary>
        public string EmploymentStatusValue { get => employmentStatusValue; set => RaiseAndUpdate(ref employmentStatusValue, value); }
        /// <summary>
        /// Filled from CacheService.Occupations; Initialize matches the stored occupation
        /// description against item Values.
        /// </summary>
        public ObservableCollection<ItemPicker<object>> OccupationList { get => occupationList; set { RaiseAndUpdate(ref occupationList, value); } }

        public ObservableCollection<ItemPicker<object>> EmploymentStatusList { set => RaiseAndUpdate(ref employmentStatusList, value); }

        /// <summary>
        /// Bottom sheet input selected item
        /// </summary>
        public ItemPicker<object> SelectedOccupationItem { get => selectedOccupationItem; set => RaiseAndUpdate(ref selectedOccupationItem, value); }

        public ItemPicker<object> SelectedItem { set => RaiseAndUpdate(ref selectedItem, value); }

        #endregion

        #region Commands

        public ICommand SubmitCommand { get => submitCommand; set => RaiseAndUpdate(ref submitCommand, value); }

        public ICommand StreetAddress1UnFocusedCommand { set => RaiseAndUpdate(ref streetAddress1UnFocusedCommand, value); }
        public ICommand EmployerUnFocusedCommand { set => RaiseAndUpdate(ref employerUnFocusedCommand, value); }
        public ICommand CityUnFocusedCommand { set => RaiseAndUpdate(ref cityUnFocusedCommand, value); }
        /// <summary>
        /// Runs ZipcodeFocused, which strips the zip format and scores only the zip field.
        /// </summary>
        public ICommand ZipcodeUnFocusedCommand { set => RaiseAndUpdate(ref zipcodeUnFocusedCommand, value); }
        public ICommand YearsUnFocusedCommand { set => RaiseAndUpdate(ref yearsUnFocusedCommand, value); }
        /// <summary>
        /// Runs ZipcodeUnfocused, the full validation that also checks the matched address lines.
        /// </summary>
        public ICommand ZipcodeUnfocusedCommand { set => RaiseAndUpdate(ref zipcodeUnfocusedCommand, value); }
        #endregion

        #region Methods

        /// <summary>
        /// Initialize view
        /// </summary>
        public sealed override async void Initialize()
        {

            // Initialize is async void, so a caller cannot observe its failures; this catch is the
            // only place they are logged and handled.
            try
            {
                    IsBusy = false;
                    // Every UpdateLabelColor call compares against oldVal, so it is reset before
                    // any handler can run.
                    oldVal = string.Empty;
                    // All flags start valid so no error shows before editing, and submit stays off
                    // until something differs from the loaded details.
                    IsAddress2Valid = true; IsEmployerValid = true; IsCityValid = true;
                    EmployedFieldsVisibility = false; SubmitEnabled = false; IsAddress1Valid = true;
                    IsOccupationValid = true; IsYearsEmployedValid = true; IsZipCodeValid = true;
                    Occupation = string.Empty; YearsEmployed = string.Empty; ZipCode = string.Empty;
                    Employer = string.Empty; HideModal = true;

                    // The setter stores the empty collection and the awaited fill goes through the
                    // field, so the same notified collection receives the states.
                    StatesList = new ObservableCollection<ItemPicker<object>>();
                    await statesList.PopulateList(CacheService.States, Constants.Selection_States, Constants.Selection_States,
                     ItemPickerSelectionStyle.Description);
                    OccupationList = new ObservableCollection<ItemPicker<object>>();
                // The exception service gets the current details before any fetch below can fail.
                ExceptionService.CustomerDetailsResponse = ClientDetailsResponse;
                // Occupations are fetched only while the cache is empty; a null result adds
                // nothing. With 0 cached items the fetched names are appended, and later calls
                // skip the fetch.
                if (CacheService.Occupations.Count == 0)
                    CacheService.Occupations.AddRange(await _profileService.GetOccupations(System.Threading.CancellationToken.None)() ?? Array.Empty<string>());
                // The same Selection_None constant is passed for both list options.
                occupationList.PopulateList(CacheService.Occupations, Constants.Selection_None, Constants.Selection_None);
                    EmploymentStatusList = new ObservableCollection<ItemPicker<object>>();
                    employmentStatusList.PopulateList(CacheService.EmployerStatus, Constants.Selection_None, Constants.Selection_None);

                    // Yields null when there are no employment address details or no state Value
                    // equals the stored state text.
                    SelectedStateItem = statesList.FirstOrDefault(x => ClientDetailsResponse?.EmploymentDetails?.AddressDetails != null && x.Value == ((string)ClientDetailsResponse.EmploymentDetails.AddressDetails?.State));
                    // Without loaded details the fields stay empty and only the layout is
                    // refreshed.
                    if (ClientDetailsResponse is not null)
                    {
                        // The status must be set first, because OnEmploymentStatusChanged reads
                        // employmentStatusValue.
                        EmploymentStatusValue = ClientDetailsResponse.EmploymentDetails?.EmploymentStatus;
                        // Not awaited, so the fields below are filled while it runs; a student
                        // status pops the popup, and any status other than employed shows an alert
                        // and then pops it.
                        OnEmploymentStatusChanged();
                        // Null when no occupation Value equals the stored description.
                        SelectedOccupationItem = occupationList.FirstOrDefault(x => x.Value == ClientDetailsResponse.EmploymentDetails?.OccupationDescription);
                        Address1 = ClientDetailsResponse.EmploymentDetails?.AddressDetails?.AddressLine1;
                        Address2 = ClientDetailsResponse.EmploymentDetails?.AddressDetails?.AddressLine2;
                        City = ClientDetailsResponse.EmploymentDetails?.AddressDetails?.City;
                        ZipCode = ClientDetailsResponse.EmploymentDetails?.AddressDetails?.Zip;
                        Employer = ClientDetailsResponse.EmploymentDetails?.Employer;
                        // YearsAtJob is already text; a missing value leaves the years empty.
                        YearsEmployed = ClientDetailsResponse.EmploymentDetails?.YearsAtJob;
                    }
                    else
                    {
                        await UpdateCardAndPageLayout();
                    }

            }
            catch (Exception ex)
            {
                await Logger.LogError(ex, nameof(EmploymentInformationViewModel));
                ExceptionService.HandleException(ex);
            }
        }

        /// <summary>
        /// Initialize commands
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // Each handler is wrapped in a Command; only the object-taking handlers receive the
            // command parameter.
            StreetAddress1UnFocusedCommand = new Command(StreetAddress1UnFocused);
            EmployerUnFocusedCommand = new Command(EmployerUnFocused);
            CityUnFocusedCommand = new Command(CityUnFocused);
            ZipcodeUnFocusedCommand = new Command(ZipcodeFocused);
            YearsUnFocusedCommand = new Command(YearsUnFocused);
            ZipcodeUnfocusedCommand = new Command(ZipcodeUnfocused);
            SubmitCommand = new Command(SubmitActionAsync);
            // The base view model adds its own commands after these.
            base.InitializeCommands();
        }

        /// <summary>
        /// PageLabelColor is replaced with the years field's score alone, not summed with other
        /// fields.
        /// </summary>
        private async void YearsUnFocused(object obj)
        {
            PageLabelColor = UpdateLabelColor(yearsEmployed, yearsEmployedError, oldVal, yearsEmployed); await UpdateCardAndPageLayout();
        }

        /// <summary>
        /// With oldVal empty, any zip that differs from it is stripped and written to the field, so
        /// the entry is not notified of the stripped text.
        /// </summary>
        private async void ZipcodeFocused(object obj)
        {
            if (zipCode != oldVal)
                zipCode = zipCode.Stripzipcode();
            PageLabelColor = UpdateLabelColor(zipCode, zipCodeError, oldVal, zipCode); await UpdateCardAndPageLayout();
        }

        private async void CityUnFocused(object obj)
        {
            PageLabelColor = UpdateLabelColor(city, cityError, oldVal, city); await UpdateCardAndPageLayout();
        }

        private async void EmployerUnFocused(object obj)
        {
            PageLabelColor = UpdateLabelColor(employer, employerError, oldVal, employer); await UpdateCardAndPageLayout();
        }

        /// <summary>
        /// Both address lines must score 0 before both are marked valid; this handler refreshes no
        /// layout.
        /// </summary>
        private void StreetAddress1UnFocused()
        {
            PageLabelColor = UpdateLabelColor(address1, address1Error, oldVal, address1)
                                         + UpdateLabelColor(address2, address2Error, oldVal, address2);
            if (PageLabelColor == 0)
            {
                IsAddress1Valid = true;
                IsAddress2Valid = true;
            }
        }


        /// <summary>
        /// Verify the selected address and separate the alternate address lines
        ///to be displayed seperately in two text fields
        /// </summary>
        /// <param name="address"></param>
        private void GetSelectionAddressCards(AddressDetails address)
        {
            // Runs only when address1 equals the matched lines joined by one space, for example
            // "12 Main St" and "Apt 4" as "12 Main St Apt 4".
            if (address1 == address.AddressLine1 + " " + address.AddressLine2)
            {
                // Splitting the alternate line on the city keeps the text before it; "Apt 4
                // Springfield" with city "Springfield" gives "Apt 4 " as the first part.
                List<string> address2 = (address.AlternateAddressLine).Split(new[] { address.City }, StringSplitOptions.None).ToList();
                IsAddress2Valid = true;
                // When the current second line differs from that part, the address popup is
                // requested.
                if (this.address2 != address2[0])
                {
                    IsAddressPopup = true;
                }
            }
        }

        /// <summary>
        /// Three outcomes: employed shows the employer fields, student closes the popup, and any
        /// other status shows an alert before closing.
        /// </summary>
        private async void OnEmploymentStatusChanged()
        {
            if (employmentStatusValue == Constants.EmploymentEmployed)
            {
                EmployedFieldsVisibility = true;
                await UpdateCardAndPageLayout();
            }
            else if (employmentStatusValue == Constants.EmploymentStudent)
            {
                await NavigationService.PopPopUpAsync(true);
            }
            else
            {
                await ExceptionService.DisplayAlert(Constants.EmploymentInformation, Constants.EmploymentException, Constants.OkayUpper).ConfigureAwait(false);
                await NavigationService.PopPopUpAsync(true);

            }
        }

        /// <summary>
        /// Enabled or disable submit button
        /// </summary>
        private void EnabledOrDisabledSubmitButton()
        {
            // Save is enabled when any field differs from the loaded details. For example, a
            // stored status of "Employed" that is still "Employed" with every other field
            // unchanged gives false. Years that are empty or not a number count as 0, and the
            // occupation and state items must not be null.
            SubmitEnabled = !string.Equals(ClientDetailsResponse.EmploymentDetails?.EmploymentStatus, employmentStatusValue)
                || !string.Equals(ClientDetailsResponse.EmploymentDetails?.OccupationDescription, selectedOccupationItem.Key.ToString())
                || !string.Equals(ClientDetailsResponse.EmploymentDetails?.Employer, employer)
                || !string.Equals(ClientDetailsResponse.EmploymentDetails?.AddressDetails?.AddressLine1, address1)
                || !string.Equals(ClientDetailsResponse.EmploymentDetails?.AddressDetails?.AddressLine2, address2)
                || !string.Equals(ClientDetailsResponse.EmploymentDetails?.AddressDetails?.City, city)
                || !string.Equals(ClientDetailsResponse.EmploymentDetails?.AddressDetails?.Zip, zipCode)
                || !string.Equals(ClientDetailsResponse.EmploymentDetails?.AddressDetails?.State, selectedStateItem.Value)
                || TryToParseInt(ClientDetailsResponse.EmploymentDetails?.YearsAtJob) != TryToParseInt(yearsEmployed);
            // A detected change clears every validity flag back to valid.
            if (submitEnabled)
            {
                IsAddress1Valid = true; IsOccupationValid = true; IsEmployerValid = true;
                IsAddress2Valid = true; IsZipCodeValid = true; IsYearsEmployedValid = true;
                IsCityValid = true;
            }
        }

        /// <summary>
        /// ApplyQueryAttributes
        /// </summary>
        /// <param name="query"></param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // An empty query changes nothing; a non-empty one must hold both the Key and Value
            // entries, or the indexer throws. Values are URL-unescaped, so "12%20Main" becomes "12
            // Main".
            if (query.Count > 0)
            {
                Address1 = Uri.UnescapeDataString(query[Constants.Key]);
                Address2 = Uri.UnescapeDataString(query[Constants.Value]);
            }
        }

        #endregion

        /// <summary>
        /// Address verification runs only for employed or retired; other statuses clear the years
        /// error instead.
        /// </summary>
        private async void ValidateFields()
        {
            if (employmentStatusValue == Constants.EmploymentEmployed || employmentStatusValue == Constants.EmploymentRetired)
            { VerifyAddress(); }
            else
            {
                yearsEmployedError = "";
                IsYearsEmployedValid = true;
            }
            // The second address line is always treated as valid here.
            address2Error = "";
            IsAddress2Valid = true;
            // Any false flag turns submit off before the scoring below.
            if (!(isAddress1Valid && isOccupationValid && isEmployerValid && isAddress2Valid && isZipCodeValid && isYearsEmployedValid && isCityValid))
            {
                SubmitEnabled = false;
            }
            // Each field adds its score; for example, if only the city scores 1, the sum is 1 and
            // the submit state is left as set above.
            PageLabelColor = UpdateLabelColor(address1, address1Error, oldVal, address1) +
                             UpdateLabelColor(employer, employerError, oldVal, employer) +
                             UpdateLabelColor(city, cityError, oldVal, city) +
                             UpdateLabelColor(zipCode, zipCodeError, oldVal, zipCode) +
                             UpdateLabelColor(yearsEmployed, yearsEmployedError, oldVal, yearsEmployed);
            // Only a zero sum lets the comparison with the loaded details decide the submit state.
            if (PageLabelColor == 0)
            {
                EnabledOrDisabledSubmitButton();
            }
            await UpdateCardAndPageLayout();
        }

        /// <summary>
        /// Same flow as ValidateFields, plus the check of the matched address lines.
        /// </summary>
        private async void ZipcodeUnfocused()
        {
            if (employmentStatusValue == Constants.EmploymentEmployed || employmentStatusValue == Constants.EmploymentRetired)
            { 
                VerifyAddress();
                // Reads MatchAddressResult right after VerifyAddress, so it uses whatever result
                // that call leaves.
                GetSelectionAddressCards(MatchAddressResult);
            }
            else
            {
                yearsEmployedError = "";
                IsYearsEmployedValid = true;
            }
            address2Error = "";
            IsAddress2Valid = true;
            if (!(isAddress1Valid && isOccupationValid && isEmployerValid && isAddress2Valid && isZipCodeValid && isYearsEmployedValid && isCityValid))
            {
                SubmitEnabled = false;
            }
            PageLabelColor = UpdateLabelColor(address1, address1Error, oldVal, address1) +
                             UpdateLabelColor(employer, employerError, oldVal, employer) +
                             UpdateLabelColor(city, cityError, oldVal, city) +
                             UpdateLabelColor(zipCode, zipCodeError, oldVal, zipCode) +
                             UpdateLabelColor(yearsEmployed, yearsEmployedError, oldVal, yearsEmployed);
            if (PageLabelColor == 0)
            {
                EnabledOrDisabledSubmitButton();
            }
            await UpdateCardAndPageLayout();
        }
    }
}
