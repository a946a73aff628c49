using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Person;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The one-field edit screen's other frame: the application edited and its applicant (as the enrollment
    /// keeps them), its toast, the fields' rules and the screen's own pickers and codes.
    /// </summary>
    public sealed partial class EditSingleInputFieldsViewModel
    {
        private string _toastMessage;

        /// <summary>The application edited, its kind and its primary applicant.</summary>
        private static EditApplicationState app => EditApplicationState.Current;

        public string ToastMessage { get => _toastMessage; set => SetProperty(ref _toastMessage, value); }

        /// <summary>The toast's text shown in an alert.</summary>
        public ICommand ShowDisplayToastMessageCommand
            => new Command<string>(message => _ = AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(message: message));

        /// <summary>
        /// The date of birth picked on the screen (when one is) saved with the applicant's details; a
        /// refused save is told in the toast.
        /// </summary>
        private async Task SaveEditApplicantInfoViewModel()
        {
            if (DateOfBirth.HasValue)
                _primaryApplicantInfo.ApplicantPerson.Person.BasicInformation.Birthdate = DateOfBirth;
            var response = await _applicantDetailsApiHandler.SaveAboutAsync(app.CurrentApplication.ProductCode, app.CurrentApplication.AccountCode, _primaryApplicantInfo);
            if (response != ApplicationSaveAboutResponse.PersonSaved)
            {
                ToastMessage = Resources.AppResources.errDobFailed;
                ShowDisplayToastMessageCommand.Execute(ToastMessage);
            }
        }

        /// <summary>A picker entry of the screen: the code it stands for and its text.</summary>
        public sealed class ItemPicker<T>
        {
            public ItemPicker(string itemCode, string itemDisplayName)
            {
                ItemCode = itemCode;
                ItemDisplayName = itemDisplayName;
            }

            public string ItemCode { get; }
            public string ItemDisplayName { get; }

            public override string ToString() => ItemDisplayName;
        }

        /// <summary>The kinds of application the screen tells apart (an IRA's applicant has one surname).</summary>
        public enum ApplicationType
        {
            Standard,
            IRA
        }

        /// <summary>The e-mail and phone kinds the contact step keeps.</summary>
        private static class EmailType
        {
            public const string Permanent = nameof(Permanent);
        }

        private static class PhoneType
        {
            public const string Mobile = nameof(Mobile);
        }

        /// <summary>The consents given with a changed e-mail: the contact options checked by default.</summary>
        private static class CheckBoxOptions
        {
            public static List<string> CreateConsentPermissions() => new List<string> { EmailType.Permanent };
        }

        private enum ValidationType
        {
            MobileNumber,
            EmailAddress
        }

        /// <summary>A field's check: null when it passes, else the error's text (its key when the store has none).</summary>
        private static class ValidationFactory
        {
            public static string Validate(string value, ValidationType type)
            {
                var valid = type == ValidationType.EmailAddress
                    ? !string.IsNullOrWhiteSpace(value) && Jalvitor.Udb.Mobile.Core.Utilities.Utility.IsValidEmail(value.Trim())
                    : new string((value ?? string.Empty).Where(char.IsDigit).ToArray()).Length == 10;
                return valid ? null : AppContainer.Instance.Resolve<IResourceManager>().GetFromDictionary(type == ValidationType.EmailAddress ? nameof(Resources.AppResources.errEmailFailed) : nameof(Resources.AppResources.errMobileFailed));
            }
        }
    }

    /// <summary>The application an edit screen changes, as the enrollment keeps it while the applicant reviews it.</summary>
    public sealed class EditApplicationState
    {
        public static EditApplicationState Current { get; set; } = new EditApplicationState();

        public EditSingleInputFieldsViewModel.ApplicationType CurrentApplicationType { get; set; }
        public EditApplicationSummary CurrentApplication { get; set; } = new EditApplicationSummary();
    }

    public sealed class EditApplicationSummary
    {
        public string ProductCode { get; set; }
        public string AccountCode { get; set; }
        public EditApplicationApplicant PrimaryApplicant { get; set; } = new EditApplicationApplicant();
    }

    /// <summary>The primary applicant as the application's summary shows it.</summary>
    public sealed class EditApplicationApplicant
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public DateTime Birthdate { get; set; }
        public string CitizenshipCode { get; set; }
        public string MaritalStatus { get; set; }
        public int NumberOfDependents { get; set; }
        public string PreferredEmail { get; set; }
    }

    /// <summary>The one-field edit screen's calls in its own words.</summary>
    public static class EditSingleInputFieldsServiceExtensions
    {
        /// <summary>
        /// The applicant's details saved through the enroll handler's about step (its application and
        /// applicant's ids; the product and account codes name the same application).
        /// </summary>
        public static async Task<ApplicationSaveAboutResponse> SaveAboutAsync(this IEnrollApplicantDetailsApiHandler handler, string productCode, string accountCode, ApplicantPerson applicant)
        {
            var response = await AppContainer.Instance.Resolve<IEnrollApiHandler>().SaveUserAdditionalInformation(applicant.ApplicationId, applicant.ApplicantId, ToPerson(applicant))();
            return response?.isSuccessStatus == true ? ApplicationSaveAboutResponse.PersonSaved : response;
        }

        /// <summary>The applicant's contact (e-mail, contact phone) saved with its details through the same step.</summary>
        public static async Task<ApplicationSaveContactResponse> SaveContactAsync(this IEnrollApplicantDetailsApiHandler handler, string productCode, string accountCode, ApplicantPerson applicant)
            => await handler.SaveAboutAsync(productCode, accountCode, applicant) == ApplicationSaveAboutResponse.PersonSaved
                ? ApplicationSaveContactResponse.ContactSaved
                : ApplicationSaveContactResponse.ContactNotSaved;

        private static PersonBasicInformation ToPerson(ApplicantPerson applicant)
        {
            var details = applicant.ApplicantPerson;
            var basic = details.Person.BasicInformation;
            return new PersonBasicInformation
            {
                ApplicantId = applicant.ApplicantId,
                FirstName = basic.GivenName,
                MiddleName = basic.MiddleName,
                LastName = basic.FamilyName,
                BirthDate = basic.Birthdate,
                MaritalStatus = basic.MidsizeMaritalStatus,
                Dependents = details.NumberOfDependents,
                Citizenship = details.Citizenship?.CountryISOCode,
                Email = details.Person.ContactPreferences.Email,
                PrimaryPhone = details.Person.ContactPreferences.ContactPhone?.Number
            };
        }

        /// <summary>The marital status's code in the profile's list (maritalTypes) for its text; the text when none matches.</summary>
        public static async Task<string> GetMidsizeMaritalStatus(this IEnrollApiHandler handler, string maritalStatus)
        {
            var types = await AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IUdbProfileService>().RetrieveMetadataAsync<Dictionary<string, string>>("maritalTypes", CancellationToken.None);
            return types?.FirstOrDefault(type => string.Equals(type.Value, maritalStatus, StringComparison.OrdinalIgnoreCase)).Key ?? maritalStatus;
        }

        /// <summary>The golden checking products' system codes (the profile's list goldenCheckingCodes).</summary>
        public static async Task<IEnumerable<string>> GetGoldenCheckingSystemCodesAsync(this IEnrollApiHandler handler)
            => await AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IUdbProfileService>().RetrieveMetadataAsync<string[]>("goldenCheckingCodes", CancellationToken.None);

        /// <summary>Whether a product may be applied for at the birth date: the applicant's age within the registration's limits.</summary>
        public static Task<ProductEligibility> GetIsProductCodeEligibleForApplicationAsync(this IEnrollApiHandler handler, List<string> productCodes, DateTime birthdate)
        {
            var today = DateTime.Today;
            var age = today.Year - birthdate.Year - (birthdate.Date > today.AddYears(-(today.Year - birthdate.Year)) ? 1 : 0);
            return Task.FromResult(new ProductEligibility
            {
                AnyEligible = productCodes?.Count > 0
                              && age >= Jalvitor.Udb.Mobile.Core.Utilities.Constants.RegistrationConstants.ApplicantMinimumAge
                              && age <= Jalvitor.Udb.Mobile.Core.Utilities.Constants.RegistrationConstants.ApplicantLocalExactAgeLimit
            });
        }

        /// <summary>The edit prompts: one field's value asked under the screen's subtitle and label; null when cancelled.</summary>
        public static Task<string> DisplayEditMaidenNameModal(this INavigationService navigationService, string subtitle, string label, List<string> titles, EditSingleInputFieldsViewModel.ApplicationType applicationType)
            => PromptAsync(subtitle, label);

        public static Task<string> DisplayEditFirstNameModalAsync(this INavigationService navigationService, string subtitle, string label, EditSingleInputFieldsViewModel.ApplicationType applicationType)
            => PromptAsync(subtitle, label);

        public static Task<string> DisplayEditMiddleNameModalAsync(this INavigationService navigationService, string subtitle, string label, EditSingleInputFieldsViewModel.ApplicationType applicationType)
            => PromptAsync(subtitle, label);

        /// <summary>The date typed as MM/dd/yyyy; null when cancelled or not a date.</summary>
        public static async Task<DateTime?> DisplayEditDateOfBirthModal(this INavigationService navigationService, string subtitle, string label, List<string> titles)
            => DateTime.TryParseExact(await PromptAsync(subtitle, label), "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date) ? date : (DateTime?)null;

        public static Task<string> DisplayEditCitizenshipModal(this INavigationService navigationService, string subtitle, string label, List<string> titles, string productCode, int applicantNumber)
            => PromptAsync(subtitle, label);

        public static Task<string> DisplayEditMaritalStatusModal(this INavigationService navigationService, string subtitle, string label, List<string> titles, string productCode)
            => PromptAsync(subtitle, label);

        public static Task<string> DisplayEditNumberOfDependentsModal(this INavigationService navigationService, string label, string subtitle, List<string> titles)
            => PromptAsync(subtitle, label, Keyboard.Numeric);

        public static Task<string> DisplayEditPermasEmailAddressModal(this INavigationService navigationService)
            => PromptAsync(null, null, Keyboard.Email);

        public static Task<string> DisplayPrimaryApplicantPersonalDetailsAsync(this INavigationService navigationService, string subtitle, string label)
            => PromptAsync(subtitle, label, Keyboard.Telephone);

        /// <summary>The product's age rule told: the applicant's age is outside the registration's limits.</summary>
        public static Task DisplayXYearsToastMessage(this INavigationService navigationService, string productCode)
            => AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(message: AppContainer.Instance.Resolve<IResourceManager>().GetFromDictionary(nameof(DisplayXYearsToastMessage)));

        public static Task DisplayDobErrorToastMessage(this INavigationService navigationService)
            => AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(message: Resources.AppResources.errDobFailed);

        private static Task<string> PromptAsync(string title, string message, Keyboard keyboard = null)
            => Xamarin.Forms.Application.Current.MainPage.DisplayPromptAsync(title, message, keyboard: keyboard ?? Keyboard.Default);
    }

    /// <summary>Whether any of the products may be applied for.</summary>
    public sealed class ProductEligibility
    {
        public bool AnyEligible { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>A number of dependents: a whole number, none or more.</summary>
    public static class NumberOfDependentValidity
    {
        public static bool IsValidNumberOfDependents(string value)
            => int.TryParse(value, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out _);
    }
}
