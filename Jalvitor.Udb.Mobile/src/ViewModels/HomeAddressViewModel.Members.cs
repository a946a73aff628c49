using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members of the home address step that its file calls and no file holds: the enrollment's records it reads,
    /// the address it keeps, the postal service's check of the entered address and the parameters its pages open with.
    /// </summary>
    public sealed partial class HomeAddressViewModel
    {
        /// <summary>The parts of an address compared with the postal service's form.</summary>
        enum AddressEntity
        {
            StreetInternal,
            SecondaryLineInternal
        }

        /// <summary>The parts of the step's screen named in its parameters.</summary>
        enum ElementContent
        {
            BackButton
        }

        /// <summary>Parameters a page of the step opens with, by name.</summary>
        sealed class NavigationParameters : Dictionary<string, string>
        {
            public NavigationParameters(IDictionary<string, string> parameters) : base(parameters)
            {
            }
        }

        bool isNewHomeAddressOptionSelected;
        EnrollmentResponse _enrollment;
        Models.Enrollment.AddressModel _addressJsonObject;
        SavingsOptionsState _customApplicationState;

        public bool IsInvalidUSPSAddress { get => _isInvalidUSPSAddress; set => SetValue(ref _isInvalidUSPSAddress, value); }

        /// <summary>The address the step keeps: the loaded home address, or the postal service's form picked.</summary>
        public Udb.Models.Enrollment.Person.Address AddressInfo { get => _addressInfo; set => _addressInfo = value; }

        IDialogService DialogService => _dialogService;

        /// <summary>The enrollment's information, as the earlier steps kept it.</summary>
        EnrollInfoResponseModel infoResponse => _localStorageManager.Get<EnrollInfoResponseModel>(nameof(EnrollInfoResponseModel)) ?? new EnrollInfoResponseModel();

        /// <summary>The enrollment (its accounts and verification), as kept, until the step reads it again.</summary>
        EnrollmentResponse enrollmentResponse
        {
            get => _enrollment ??= _localStorageManager.Get<EnrollmentResponse>(nameof(EnrollmentResponse));
            set => _enrollment = value;
        }

        /// <summary>The enrollment as kept, else one of no accounts (the address is then the home address kept).</summary>
        EnrollmentResponse _enrollmentResponse => enrollmentResponse ?? new EnrollmentResponse();

        /// <summary>The home address the step loaded.</summary>
        Udb.Models.Enrollment.Person.Address addressResponse => _addressModel;

        string nextStepErrorMessage => AppResources.SomethingWentWrongKey;

        /// <summary>The enrollment's record of that type, as kept on the device.</summary>
        Task<T> GetRequest<T>() => _localStorageManager.GetLocalStorageDataAsync<T>();

        void UpdateIsLoading2(bool isLoading) => IsLoading = isLoading;

        /// <summary>
        /// The step's Next: the enrollment as the back end keeps it when the device keeps none (the step was continued,
        /// no earlier step ran), then the address entered (its street and suite, city, ZIP code and state) saved as the
        /// home address, and the workflow on.
        /// </summary>
        async Task NextAsync()
        {
            if (await GetRequest<EnrollmentResponse>() == null)
                await _localStorageManager.SetLocalStorageDataAsync(await _enrollCommonApiHandler.GetAsync<EnrollmentResponse>());
            _addressJsonObject = new Models.Enrollment.AddressModel
            {
                Addresses = new List<Udb.Models.Enrollment.Person.Address>
                {
                    new Udb.Models.Enrollment.Person.Address
                    {
                        // The street, and the suite after " Apt. " when one is given, as the step reads the line back.
                        AddrLine = string.IsNullOrWhiteSpace(ApartmentOrSuite) ? StreetAddress : $"{StreetAddress} Apt. {ApartmentOrSuite}",
                        City = City,
                        Zip = ZipCode,
                        State = SelectedStateItem?.DisplayLabel,
                        AddressRelationTypes = new List<AddressRelationType> { AddressRelationType.HomeAddress }
                    }
                }
            };
            await SaveAddressOrApplicantInfo(_addressJsonObject, nameof(Errormethod.NextAsync));
        }

        /// <summary>The postal service's addresses of the street, city and state entered.</summary>
        async Task<IEnumerable<AddressDetails>> VerifyUspsAddressCheck(string street, string secondLine, string city, string state)
        {
            var found = await _enrollCommonApiHandler.GetAddressSearchResult(new AddressDetailsQuery { keyword = $"{street} {city} {state}".Trim() });
            return (found ?? Enumerable.Empty<AddressDetails>())
                .Select(address => new AddressDetails { StreetAddress1 = address.adr1, StreetAddress2 = address.adr2, City = address.city, State = address.state, Zip5 = address.zip })
                .ToList();
        }

        /// <summary>Whether the part entered is the postal service's, letter case, blanks and the apartment's marks aside.</summary>
        static bool IsAddressMatch(AddressEntity entity, string entered, string postal)
        {
            string plain(string text)
            {
                var words = Regex.Replace(text ?? string.Empty, @"[\s,.]+", " ").Trim().ToUpperInvariant();
                return entity == AddressEntity.SecondaryLineInternal ? Regex.Replace(words, @"^(APT|STE|#)\s*", string.Empty) : words;
            }
            return plain(entered) == plain(postal);
        }
    }
}
