using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Newtonsoft.Json.Linq;
using EmploymentStatus = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Employment.EmploymentStatusEnum;
using JalvitorClientException = Jalvitor.Udb.Client.Services.UdbApiException;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The employment edit screen's other frame: the application and applicant it edits (the application
    /// kept on the device, its applicant from the enrollment's applicant service), the lists it offers
    /// (statuses, the profile's occupations, the states), the fields' rules and the save through the
    /// application's about step.
    /// </summary>
    public sealed partial class EditEmploymentViewModel
    {
        /// <summary>The screen takes the values its opener hands it.</summary>
        private readonly bool _allowNavigationQuery = true;

        private IEnumerable<TradingAffiliation> _affiliations;

        /// <summary>The applicant's person as last read.</summary>
        public PersonBasicInformation PersonInfo { get; private set; } = new PersonBasicInformation();

        private Guid ApplicantId { get; set; }

        private List<Jalvitor.Udb.Models.Enrollment.Person.Address> PostalAddresses { get; set; }

        private void SetErrorMessage(ref string field, string value, [CallerMemberName] string propertyName = "")
            => SetProperty(ref field, value, propertyName);

        /// <summary>Runs the work off the screen's thread; a failure it lets through is tracked.</summary>
        private static void RunOnBackgroundTaskSafe(Func<Task> work)
            => Task.Run(work).SafeFireAndForget(exception => exception.TrackError(nameof(RunOnBackgroundTaskSafe)));

        /// <summary>The application edited: the one kept on the device, unless the screen was handed one.</summary>
        private Task GetApplicationInformationAsync()
        {
            if (ApplicationId == Guid.Empty)
                ReadApplicationId();
            return Task.CompletedTask;
        }

        /// <summary>The application's applicant (the one edited before, else the first) and its person and addresses.</summary>
        private async Task GetApplicantsAsync()
        {
            var applicant = await GetApplicantAsync();
            if (applicant == null)
                return;
            ApplicantId = applicant.ApplicantId;
            PersonInfo = applicant.Person ?? new PersonBasicInformation();
            PostalAddresses = applicant.Addresses;
        }

        private async Task GetAffliationsAsync() => _affiliations = (await GetApplicantAsync())?.Affiliations;

        private async Task<ApplicantPerson> GetApplicantAsync()
        {
            var applicants = await AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IEnrollApplicantService>().GetApplicants(ApplicationId, CancellationToken.None);
            return applicants?.FirstOrDefault(applicant => applicant.ApplicantId == ApplicantId) ?? applicants?.FirstOrDefault();
        }

        /// <summary>The occupations offered, now and before (the profile's list).</summary>
        private async Task GetOccupationAsync()
        {
            var occupations = await AppContainer.Instance.Resolve<IPersonalInfoApiHandler>().GetOccupations(CancellationToken.None)() ?? Array.Empty<string>();
            ItemsOccupationList = new ObservableCollection<ItemPicker<object>>(occupations.Select(occupation => new ItemPicker<object>(occupation, occupation)));
            ItemsPreviousOccupationList = new ObservableCollection<ItemPicker<object>>(occupations.Select(occupation => new ItemPicker<object>(occupation, occupation)));
        }

        /// <summary>The states an employer's address may name, by their code.</summary>
        private async Task GetStatesAsync()
        {
            var states = (await AppContainer.Instance.Resolve<ILocalStorageManager>().GetStatesList())?.Data ?? Enumerable.Empty<Core.Models.State>();
            ItemsEmployerState = new ObservableCollection<ItemPicker<object>>(states.Select(state => new ItemPicker<object>(state.StateNameAbbreviation, state.StateNameAbbreviation)));
        }

        /// <summary>The statuses offered, and the applicant's employment shown in the fields.</summary>
        private void BindDataContent()
        {
            ItemsEmploymentStatus = new ObservableCollection<ItemPicker<object>>(
                new[] { EmploymentStatus.Employed, EmploymentStatus.SelfEmployed, EmploymentStatus.Unemployed, EmploymentStatus.Retired }
                    .Select(status => new ItemPicker<object>(status.ToString(), status)));
            ItemsOccupationList ??= new ObservableCollection<ItemPicker<object>>();
            ItemsPreviousOccupationList ??= new ObservableCollection<ItemPicker<object>>();
            ItemsEmployerState ??= new ObservableCollection<ItemPicker<object>>();

            var employment = PersonInfo?.Employment;
            SelectedItemEmploymentStatus = ItemsEmploymentStatus.FirstOrDefault(item => item.Text == employment?.EmploymentType);
            Occupation = PersonInfo?.Occupation;
            PreviousOccupation = PersonInfo?.PreviousOccupation;
            Employer = employment?.Employer;
            EmployerAdress1 = employment?.Address?.Street;
            EmployerAdress2 = employment?.Address?.Street2;
            CityEmployer = employment?.Address?.City;
            EmployerZipCode = employment?.Address?.Zip;
            SelectedItemEmployerState = ItemsEmployerState.FirstOrDefault(item => item.Text == employment?.Address?.State);
            YearsEmployed = employment?.YearsEmployed?.ToString();
            if (SelectedItemEmploymentStatus != null)
                OnEmpoymentStatusChangedCommand(null);
        }

        /// <summary>The statuses offered, by text and value, as the save sends them.</summary>
        private void UpdateItemsEmploymentStatus()
        {
            employmentList.Clear();
            employmentValueList.Clear();
            foreach (var item in ItemsEmploymentStatus ?? new ObservableCollection<ItemPicker<object>>())
            {
                employmentList.Add(item.Text);
                employmentValueList.Add(item.Value?.ToString());
            }
        }

        /// <summary>
        /// Whether the screen may be saved: a status picked, the occupation of the section shown picked, and
        /// where the employer shows, its name and years filled and no field of it flagged.
        /// </summary>
        private bool ValidateFields()
        {
            if (SelectedItemEmploymentStatus == null)
                return false;
            if (OccupationVisible && SelectedItemOccupation == null)
                return false;
            if (PreviousOccupationVisible && SelectedItemPreviousOccupation == null)
                return false;
            if (!EmployerVisible)
                return true;
            return !string.IsNullOrWhiteSpace(Employer) && !string.IsNullOrWhiteSpace(YearsEmployed)
                   && !ValidEmployer && !ValidYearsEmployed && !ValidEmployerAdress1 && !ValidEmployerAdress2
                   && !ValidCityEmployer && !ValidEmployerZipCode && !ValidState;
        }

        /// <summary>A ZIP code of five digits or more that is neither five digits nor ZIP+4 is flagged.</summary>
        private void SpecialCharZipValidation()
            => ValidEmployerZipCode = EmployerZipCode?.Length >= 5
                                      && !NameAddressInformationViewModel.Zip5Wild.IsMatch(EmployerZipCode)
                                      && !Regex.IsMatch(EmployerZipCode, Resources.Constants.Validate.zipCodePattern);

        private void ToastModalPopup(string text)
            => _ = _navigationService.ShowModalPopupAsync(new DialogModalPopupResult { PopupModalType = PopupType.ResultModal, PopupModalText = text });

        /// <summary>A name keeps letters, digits, spaces and the marks a company's name holds (&amp; ' . , -).</summary>
        private string RestrictName(string name) => Regex.Replace(name, @"[^A-Za-z0-9 &'.,\-]", string.Empty);

        /// <summary>A picker entry of the screen: its text and the value it stands for.</summary>
        public sealed class ItemPicker<T>
        {
            public ItemPicker(string text, T value)
            {
                Text = text;
                Value = value;
            }

            public string Text { get; }
            public T Value { get; }

            public override string ToString() => Text;
        }

        /// <summary>The text store's keys the screen reads, and the statuses' texts the sections follow.</summary>
        private static class ResourceConstants
        {
            public static class Errors
            {
                public const string GenericErrorMessage = nameof(GenericErrorMessage);
                public const string InvalidZipCode = nameof(InvalidZipCode);
            }

            public static class Enrollment
            {
                public const string Employed = nameof(EmploymentStatus.Employed);
                public const string SelfEmployed = nameof(EmploymentStatus.SelfEmployed);
                public const string Unemployed = nameof(EmploymentStatus.Unemployed);
                public const string Retired = nameof(EmploymentStatus.Retired);
            }
        }

        private static class ToastHelpers
        {
            public static Task ShowToastAsync(string message)
                => AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(message: message);
        }

        /// <summary>An address's line keeps letters, digits, spaces and # &amp; ' . , / -.</summary>
        private static class SpecialCharsUtil
        {
            public static string FilterAddressChars(string text) => Regex.Replace(text, @"[^A-Za-z0-9 #&'.,/\-]", string.Empty);
        }

        /// <summary>The enrollment's clients the screen calls: the application's about step and the ZIP code's lookup.</summary>
        private static class ClientHelper
        {
            public static readonly ApplicationClientService ApplicationClient = new ApplicationClientService();
            public static readonly UtilityClientService UtilityClient = new UtilityClientService();
        }

        public sealed class ApplicationClientService
        {
            /// <summary>
            /// The applicant's person with its employment (status, occupation or the one before, the employer,
            /// its address and years) saved through the enroll handler's about step.
            /// </summary>
            public Task<ApplicationSaveAboutResponse> SaveApplicationAboutStepAsync(Guid applicationId, ApplicantPerson applicant)
            {
                var employed = applicant.SelectedEmploymentStatus == EmploymentStatus.Employed || applicant.SelectedEmploymentStatus == EmploymentStatus.SelfEmployed;
                var person = new PersonBasicInformation
                {
                    ApplicantId = applicant.ApplicantId,
                    FirstName = applicant.FirstName,
                    LastName = applicant.LastName,
                    Ssn = applicant.Ssn,
                    DateOfBirth = applicant.DateOfBirth,
                    PrimaryPhone = applicant.PhoneNumber,
                    Email = applicant.Email,
                    IdType = applicant.IdType,
                    IdNumber = applicant.IdNumber,
                    IdState = applicant.IdState,
                    IdCountry = applicant.IdCountry,
                    IssuedDate = applicant.IssuedDate,
                    IdExpiration = applicant.IdExpiration,
                    OtherCitizenship = applicant.OtherCitizenship,
                    MotherMaidenName = applicant.MotherMaidenName,
                    BirthCountry = applicant.BirthCountry,
                    NonResident = applicant.NonResident,
                    PreviousSsn = applicant.PreviousSsn,
                    Citizenship = applicant.Citizenship,
                    Gender = applicant.Gender,
                    HomeType = applicant.HomeType,
                    MaritalStatus = applicant.MaritalStatus,
                    MembershipType = applicant.MembershipType,
                    MonthsAtAddress = applicant.MonthsAtAddress,
                    MonthlyRentOrMortgage = applicant.MonthlyRentOrMortgage,
                    RelationshipToAccount = applicant.RelationshipToAccount,
                    YearsAtAddress = applicant.YearsAtAddress,
                    Occupation = applicant.Occupation,
                    PreviousOccupation = applicant.PreviousOccupation,
                    Employed = employed,
                    IsEmployed = employed,
                    Employment = new Jalvitor.Udb.Models.Enrollment.Person.Employment
                    {
                        EmploymentType = applicant.SelectedEmploymentStatus.ToString(),
                        Employer = applicant.EmployerName,
                        YearsEmployed = int.TryParse(applicant.YearsEmployed, out var years) ? years : (int?)null,
                        Address = new Jalvitor.Udb.Models.Enrollment.Person.Address
                        {
                            Street = applicant.EmployerAddress1,
                            Street2 = applicant.EmployerAddress2,
                            City = applicant.EmployerCity,
                            State = applicant.EmployerState,
                            Zip = applicant.EmployerZip
                        }
                    }
                };
                return AppContainer.Instance.Resolve<IEnrollApiHandler>().SaveUserAdditionalInformation(applicationId, applicant.ApplicantId, person)();
            }
        }

        public sealed class UtilityClientService
        {
            /// <summary>
            /// The ZIP code's address through the workflow's address search: its first line, city and state,
            /// or an error carrying the invalid ZIP code's text.
            /// </summary>
            public async Task<JObject> GetInfoFromZipCodeAsync(string zipCode)
            {
                var result = await AppContainer.Instance.Resolve<IEnrollCommonApiHandler>().GetSuffixAddressData(zipCode);
                var found = !result.HasErrorResponse && result.Result?.Address1 != null;
                return JObject.FromObject(new Jalvitor.Udb.Mobile.Models.Enrollment.ZipAddress
                {
                    HasError = !found,
                    Title = found ? result.Result.Address1 : AppContainer.Instance.Resolve<IResourceManager>().GetString(ResourceConstants.Errors.InvalidZipCode),
                    ZipCode = zipCode,
                    City = result.Result?.City,
                    State = result.Result?.State
                });
            }
        }
    }

    /// <summary>The services' calls the employment screen makes in its own words.</summary>
    public static class EditEmploymentServiceExtensions
    {
        /// <summary>A result popup shows its text in an alert.</summary>
        public static Task ShowModalPopupAsync(this INavigationService navigationService, DialogModalPopupResult popup)
            => AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(message: popup?.PopupModalText);

        public static Task<string> StringForKeyAsync(this IResourceManager resourceManager, string key)
            => Task.FromResult(resourceManager.GetString(key));

        /// <summary>The message of an error's answer (its "message"), else the generic error's text.</summary>
        public static string ErrorOrDefault(this IResourceManager resourceManager, string content)
        {
            try
            {
                var message = (JObject.Parse(content)?.GetValue("message", StringComparison.OrdinalIgnoreCase))?.ToString();
                if (!string.IsNullOrEmpty(message))
                    return message;
            }
            catch (Newtonsoft.Json.JsonException)
            {
            }
            return resourceManager.GetString(nameof(GenericErrorMessage));
        }

        private const string GenericErrorMessage = nameof(GenericErrorMessage);

        /// <summary>The answer that carried the error, when it had a body.</summary>
        extension(JalvitorClientException exception)
        {
            public ErrorAnswer Response => exception.Content == null ? null : new ErrorAnswer(exception.Content);
        }
    }

    /// <summary>An error answer's body.</summary>
    public sealed class ErrorAnswer
    {
        public ErrorAnswer(string content) => Content = content;

        public string Content { get; }
    }
}
