using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter
{
    /// <summary>
    /// The keys of the texts the help center's profile reads (each named after its entry), and the
    /// logs file its support e-mail attaches.
    /// </summary>
    public static class ResourceConstants
    {
        public const string LOGS_ZIP = "logs.zip";
        public const string BankingProfileView_ProfileContactUS = nameof(BankingProfileView_ProfileContactUS);
        public const string BankingHelpCenterProfileView_CallUs = nameof(BankingHelpCenterProfileView_CallUs);
        public const string DefaultCompanyName = nameof(DefaultCompanyName);
        public const string DefaultCompanyEmail = nameof(DefaultCompanyEmail);
        public const string UdbMobileApi_CC_PhoneNumber = nameof(UdbMobileApi_CC_PhoneNumber);
    }

    /// <summary>
    /// The bank the customer's managed accounts are affiliated with (the first that names it), else
    /// the default given.
    /// </summary>
    public static class ManagedAccountsExtensions
    {
        public static string GetAffiliatedBankName(this IEnumerable<ManagedAccounts> accounts, string defaultName)
            => First(accounts, account => account.AffiliatedBankName) ?? defaultName;

        public static string GetAffiliatedBankEmail(this IEnumerable<ManagedAccounts> accounts, string defaultEmail)
            => First(accounts, account => account.AffiliatedBankEmail) ?? defaultEmail;

        public static string GetNonEmptyPhoneNumberOrAffiliatedBankPhone(this IEnumerable<ManagedAccounts> accounts, string defaultPhoneNumber)
            => First(accounts, account => account.AffiliatedBankPhone) ?? defaultPhoneNumber;

        public static string GetAffiliatedBankLogo(this IEnumerable<ManagedAccounts> accounts)
            => First(accounts, account => account.AffiliatedBankLogo);

        private static string First(IEnumerable<ManagedAccounts> accounts, System.Func<ManagedAccounts, string> value)
            => accounts.Select(value).FirstOrDefault(text => !string.IsNullOrWhiteSpace(text));
    }
}
