using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// The employment screen's backing fields (its properties write them, its handlers read them),
    /// the details it edits, the address check and the save.
    /// </summary>
    public sealed partial class EmploymentInformationViewModel
    {
        private string occupationError, employerError, address1Error, address2Error, cityError, zipCodeError, yearsEmployedError;
        private string occupation, employer, address1, address2, city, zipCode, yearsEmployed, employmentStatusValue;
        private bool submitEnabled, isAddress1Valid, isOccupationValid, isEmployerValid, isAddress2Valid, isZipCodeValid, isYearsEmployedValid, isCityValid, employedFieldsVisibility;
        private ItemPicker<object> selectedStateItem, selectedOccupationItem, selectedItem;
        private ObservableCollection<ItemPicker<object>> statesList, occupationList, employmentStatusList;
        private ICommand submitCommand, streetAddress1UnFocusedCommand, employerUnFocusedCommand, cityUnFocusedCommand, zipcodeUnFocusedCommand, yearsUnFocusedCommand, zipcodeUnfocusedCommand;

        /// <summary>
        /// The value a field held as it was focused: a field left unchanged keeps its colour.
        /// </summary>
        private string oldVal;

        public bool HideModal { get; set; }

        /// <summary>
        /// Whether the address choice popup is asked for (the matched address differs from the one typed).
        /// </summary>
        public bool IsAddressPopup { get; set; }

        /// <summary>
        /// The customer's details the personal information screen loaded.
        /// </summary>
        private CustomerDetailsResponse ClientDetailsResponse => _profileService.CustomerDetails;

        /// <summary>
        /// The employer's address as checked by <see cref="VerifyAddress"/>.
        /// </summary>
        private AddressDetails MatchAddressResult { get; set; }

        /// <summary>
        /// Checks that the employer's address lines, city, ZIP code and years employed are filled,
        /// telling each field's error, and keeps the address as typed.
        /// </summary>
        private void VerifyAddress()
        {
            IsAddress1Valid = !string.IsNullOrWhiteSpace(address1);
            Address1Error = isAddress1Valid ? string.Empty : nameof(Address1);
            IsCityValid = !string.IsNullOrWhiteSpace(city);
            CityError = isCityValid ? string.Empty : nameof(City);
            IsZipCodeValid = !string.IsNullOrWhiteSpace(zipCode);
            ZipCodeError = isZipCodeValid ? string.Empty : nameof(ZipCode);
            IsYearsEmployedValid = int.TryParse(yearsEmployed, out _);
            YearsEmployedError = isYearsEmployedValid ? string.Empty : nameof(YearsEmployed);
            MatchAddressResult = new AddressDetails { StreetAddress1 = address1, StreetAddress2 = address2, City = city, State = selectedStateItem?.Value, Zip5 = zipCode };
        }

        /// <summary>
        /// Saves the employment as the screen holds it (the status, the occupation picked, the employer,
        /// the years and the employer's address) under the customer's id; once taken, the profile is
        /// fetched again and the screen closes, as the marital status screen's submit does; a refusal is told.
        /// </summary>
        private async void SubmitActionAsync()
        {
            IsBusy = true;
            var response = await _profileService.UpdateEmploymentInformation(new CustomerEmploymentInfoRequest
            {
                UserId = TryToParseInt(ClientDetailsResponse?.CustomerId), EmploymentStatus = employmentStatusValue, Occupation = selectedOccupationItem?.Value,
                Employer = employer, YearsEmployed = TryToParseInt(yearsEmployed),
                EmployerAddress = new Address { StreetAddress1 = address1, StreetAddress2 = address2, City = city, StateCode = selectedStateItem?.Value, PostalCode = zipCode }
            }, System.Threading.CancellationToken.None)();
            IsBusy = false;
            IsChangeSuccess = response?.IsSuccessStatusCode == true;
            if (!IsChangeSuccess)
            {
                await ShowFailureAsync();
                return;
            }
            await UpdateCardAndPageLayout();
            await ExecuteBackButtonAsync();
        }
    }
}
