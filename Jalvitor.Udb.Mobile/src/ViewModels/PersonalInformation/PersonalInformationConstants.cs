using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// Texts of the personal information screen, each valued by its name as the keys of the text
    /// store are; the phone rows' type codes.
    /// </summary>
    public static class TextConstants
    {
        public const string RegularSmfString = nameof(RegularSmfString);
        public const string SMFRenoWorks = nameof(SMFRenoWorks);
        public const string HomeAddressInfoButton = nameof(HomeAddressInfoButton);
        public const string MailingAddressInfoButton = nameof(MailingAddressInfoButton);
        public const string EmailInfoButton = nameof(EmailInfoButton);
        public const string PrimaryEmailInfoButtonText = nameof(PrimaryEmailInfoButtonText);
        public const string AlternateEmailInfoButtonText = nameof(AlternateEmailInfoButtonText);
        public const string ProfileDOBInformation = nameof(ProfileDOBInformation);
        public const string PrimaryAddress = nameof(PrimaryAddress);
        public const string MailingAddress = nameof(MailingAddress);
        public const string MobileIdentifierCode = "Mobile";
        public const string HomeIdentifierCode = "Home";
        public const string WorkIdentifierCode = "Work";
    }

    /// <summary>
    /// The section titles, valued by their names.
    /// </summary>
    public static class FullScreenConstants
    {
        public const string ProfileInformationTitle = nameof(ProfileInformationTitle);
        public const string ContactInformationTitle = nameof(ContactInformationTitle);
        public const string PersonalInformationTitle = nameof(PersonalInformationTitle);
        public const string FinancialInformationTitle = nameof(FinancialInformationTitle);
        public const string EmploymentInformationTitle = nameof(EmploymentInformationTitle);
    }

    public static class PageTitleConstants
    {
        public const string PersonalInformation = nameof(PersonalInformation);
    }

    /// <summary>
    /// The bank's address-change (SMF) pages, on the back end's address; the customer or account
    /// ids each page option is for (none kept here: every customer gets the default page).
    /// </summary>
    public static class PreferencesKeys
    {
        public static string SmfLandingPageUrl => APIClient.BaseURL + nameof(SmfLandingPageUrl);
        public static string SmfLandingPageUrl_PageOption_0 => APIClient.BaseURL + nameof(SmfLandingPageUrl_PageOption_0);
        public static string SmfLandingPageUrl_PageOption_1 => APIClient.BaseURL + nameof(SmfLandingPageUrl_PageOption_1);
        public static readonly string[][] SmfPageOptions = { Array.Empty<string>(), Array.Empty<string>() };
    }

    /// <summary>
    /// The app's switches of its remote configuration; the offline cache is off.
    /// </summary>
    public static class RemoteConfigFlags
    {
        public static bool EnableOfflineCache => false;
    }

    public enum DateTimeFormatType
    {
        ProfileInformation
    }

    public static class GeneralProcessor
    {
        /// <summary>
        /// The date as the profile shows it (MM/dd/yyyy); empty for none.
        /// </summary>
        public static string FormatDateValueString(DateTime? date, DateTimeFormatType format)
            => date?.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) ?? string.Empty;
    }

    /// <summary>
    /// The slots an added e-mail, phone or address goes to.
    /// </summary>
    public static class EmailIndex
    {
        public const int First = 0;
        public const int Second = 1;
    }

    public static class PhoneIndex
    {
        public const int First = 0;
        public const int Second = 1;
        public const int Third = 2;
    }

    public static class AddressIndex
    {
        public const int Primary = 0;
        public const int Mailing = 1;
    }

    /// <summary>
    /// The rows' icons, by name.
    /// </summary>
    public enum FeatureIcons
    {
        Email178,
        Note206,
        Phone254
    }

    public enum OtherIcons
    {
        File438
    }
}
