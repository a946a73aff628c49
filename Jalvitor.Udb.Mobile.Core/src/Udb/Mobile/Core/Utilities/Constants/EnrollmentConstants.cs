/*
 * Keeps enrollment's fixed values as constants: organization strings, application type ids and
 * names, organization and applicant type ids, and e-consent and FCRA disclosure details. The
 * mailing address texts are the exception. They are properties that look up their text on every
 * read, so nothing is stored here.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public sealed class EnrollmentConstants
    {
        public const string Organization = "jalvitor";

        /// <summary>The mailing address screen's texts, from the app's text store.</summary>
        public static string SomethingWentWrongTitle => Text(nameof(SomethingWentWrongTitle));
        public static string SomethingWentWrongWhileFetchingZipAddress => Text(nameof(SomethingWentWrongWhileFetchingZipAddress));
        public static string MinimumCharactersRequiredForAddress => Text(nameof(MinimumCharactersRequiredForAddress));
        public static string TextValidOnlyFormat => Text(nameof(TextValidOnlyFormat));
        public static string Address1 => Text(nameof(Address1));
        public static string EnterValidZipcode => Text(nameof(EnterValidZipcode));
        public static string EnterValidCity => Text(nameof(EnterValidCity));
        public static string EnterValidApartment => Text(nameof(EnterValidApartment));
        public static string EnterValidAddressLine1 => Text(nameof(EnterValidAddressLine1));
        /// <summary>
        /// Each property passes its own name through nameof, so the text store needs an entry under
        /// exactly that name, and renaming a property changes the key. The global:: prefix makes
        /// the resource manager's name resolve from the root namespace, not from the enclosing one.
        /// </summary>
        private static string Text(string key) => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[key];
        public const string CDOrganization = "axosbank";
        /// <summary>
        /// Sso and BootStrap are constants, so false is built into callers at compile time.
        /// Changing either needs a rebuild of code in other assemblies that reads it.
        /// </summary>
        public const bool Sso = false;
        public const int WebSourceTypeID = 12;
        /// <summary>
        /// The application type ids are CD 1, SDT 3 and MPO 9. The name constants from
        /// CDApplicationTypeName onward use the CD, MP and SDT prefixes.
        /// </summary>
        public const int CDApplicationTypeId = 1;
        public const int MPOApplicationTypeId = 9;
        public const int SDTApplicationTypeId = 3;
        public const int BranchId = 1;
        public const string CDApplicationTypeName = "consumerDeposit";
        public const string MPApplicationTypeName = "managedPortfolio";
        public const string SDTApplicationTypeName = "trading";
        public const bool BootStrap = false;

        public const int BankOrganizationId = 5;
        public const int InvestOrganizationId = 1;

        /// <summary>
        /// The kinds of an account's owners (its legal entity's kind, as an id from 1).
        /// </summary>
        public enum MemberClassType
        {
            /// <summary>
            /// Values start at 1, so default(MemberClassType), which an unset field holds, is 0 and
            /// matches neither member.
            /// </summary>
            INDIVIDUAL = 1,
            JOINT = 2
        }

        /// <summary>
        /// These have the same numbers as INDIVIDUAL and JOINT but are plain ints, so comparing
        /// them with the enum needs a cast.
        /// </summary>
        public const int PrimaryApplicantTypeId = 1;
        public const int JointApplicantTypeId = 2;

        public const string EConsentLink = "JalvitorInvestElectronicAgreement";
        public const string EConsentCabinetName = "Jalvitor";
        public const string EConsentECMName = "Jalvitor Invest LLC Electronic Agreement and Disclosure Statement";
        /// <summary>
        /// This is a string, not an int, so it compares as text.
        /// </summary>
        public const string ECMVersion = "1";
        public const string EConsentDisplayname = "Jalvitor Invest LLC Electronic Agreement and Disclosure";

        public const int StateID = 1;
        public const int StatusID = 1;

        public const string FCRADisclosureName = "FCRA";
        public const string FCRADisclosureDisplayName = "Fair Credit Reporting Act";
        public const string FCRADisclosureId = "7a476266-c69f-431a-9b2b-2a680b63ec79";
    }
}
