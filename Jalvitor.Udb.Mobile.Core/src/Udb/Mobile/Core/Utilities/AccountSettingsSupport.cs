using System.Collections.ObjectModel;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The keys of the account settings' query: the account's details and the bank account come as
    /// the details page sends the account (C.SelectedBankAccount).
    /// </summary>
    public static class QueryStringParameterConstants
    {
        public const string SELECTED_ACCOUNT = C.SelectedBankAccount;
        public const string ACCOUNT_DETAIL = nameof(ACCOUNT_DETAIL);
        public const string BANK_ACCOUNT = C.SelectedBankAccount;
        public const string BORROW_ACCOUNT = nameof(BORROW_ACCOUNT);
    }

    /// <summary>
    /// The feature flags the account settings read, by the back end's flag keys.
    /// </summary>
    public static class FeatureKeys
    {
        public const string WILL_CANCEL_BILL_PAY_WAITING_PERIOD = nameof(WILL_CANCEL_BILL_PAY_WAITING_PERIOD);
        public const string COPY_BUTTON_YOUR_SETTINGS = nameof(COPY_BUTTON_YOUR_SETTINGS);
    }

    /// <summary>
    /// The names of the account settings' analytics actions.
    /// </summary>
    public static class PrisatixConstants
    {
        public const string ACCOUNT_SETTINGS = nameof(ACCOUNT_SETTINGS);
        public const string ADDED_OBS_COLLECTION = nameof(ADDED_OBS_COLLECTION);
    }

    public static class LabelsConstants
    {
        public const string YourSettingsSubheaderSecondarySection = nameof(YourSettingsSubheaderSecondarySection);
    }

    /// <summary>
    /// The names of the rewards rows of the account settings.
    /// </summary>
    public static class BodyFullScreenItemProperties
    {
        public const string REWARDS_FLOBACK_FLOB_HEADER = nameof(REWARDS_FLOBACK_FLOB_HEADER);
        public const string REWARDS_FLOBACK_FLOBS_HEADER = nameof(REWARDS_FLOBACK_FLOBS_HEADER);
        public const string REWARDS_FLOBACK_BRC_CONTENT = nameof(REWARDS_FLOBACK_BRC_CONTENT);
        public const string REWARDS_FLOBACK_LSTRWD_CONTENT = nameof(REWARDS_FLOBACK_LSTRWD_CONTENT);
        public const string REWARDS_EXCHANGE_PROGRAM_CONTENTS = nameof(REWARDS_EXCHANGE_PROGRAM_CONTENTS);
        public const string REWARDS_EXCHANGE_PROGRAM_NUMBEROPTIONS_CONTENTS = nameof(REWARDS_EXCHANGE_PROGRAM_NUMBEROPTIONS_CONTENTS);
    }

    public static class CacheConstants
    {
        /// <summary>The start of an account's cached details key (the account's number follows).</summary>
        public const string ACCOUNT_DETAIL_CACHE_CONSTANT = "AccountDetail_";
        /// <summary>The large purchase question's options; the user's chosen answer (after the user's id).</summary>
        public const string GoalsLargePurchaseList = nameof(GoalsLargePurchaseList);
        public const string GoalLargePurchaseType = nameof(GoalLargePurchaseType);
        /// <summary>The application's goals as last read.</summary>
        public const string InvestmentGoals = nameof(InvestmentGoals);
        /// <summary>The signed-up user's id, name and session token.</summary>
        public const string Userid = nameof(Userid);
        public const string Username = nameof(Username);
        public const string Token = nameof(Token);
        /// <summary>The online enrollment's and checkout's feature flags (true when on).</summary>
        public const string FeatureFlag_UH_OnlineEnrollment = nameof(FeatureFlag_UH_OnlineEnrollment);
        public const string FeatureFlag_UH_Checkout = nameof(FeatureFlag_UH_Checkout);
    }

    public static class AccountProperties
    {
        public const string MORTGAGE = "Mortgage";
    }

    /// <summary>
    /// The start or the end of a section's rows.
    /// </summary>
    public enum CollectionPosition
    {
        Start,
        End
    }

    /// <summary>
    /// Where the screen was opened from: the rewards accounts (no screen opens it from there).
    /// </summary>
    public static class NavigationExtension
    {
        public static bool IsCommingFromRewards { get; set; }
    }

    /// <summary>
    /// The account settings' templates of rows (none kept).
    /// </summary>
    public sealed class TempData
    {
        public static ObservableCollection<BodyItemModel> YourSettingsBody => new ObservableCollection<BodyItemModel>();
    }

    /// <summary>
    /// The data a rewards row is made with.
    /// </summary>
    public sealed class Tempdata
    {
    }

    /// <summary>
    /// The account settings' number, money and card formats.
    /// </summary>
    public static class DataFormat
    {
        /// <summary>The card's type and its number's last four digits ("Visa ****1234"); empty with no number.</summary>
        public static string FormatPlasticCardPANCompletedAccountAndType(string pan, string plasticCardType) =>
            string.IsNullOrEmpty(pan) ? string.Empty : $"{plasticCardType} ****{pan.Substring(System.Math.Max(0, pan.Length - 4))}".Trim();

        /// <summary>The account number's last four digits ("****0001").</summary>
        public static string FormatAccountNumberFirstNumbers(string accountNumber) =>
            string.IsNullOrEmpty(accountNumber) ? string.Empty : "****" + accountNumber.Substring(System.Math.Max(0, accountNumber.Length - 4));

        public static string FormatNumberInvariant(decimal value) => value.ToString("C", CultureInfo.GetCultureInfo("en-US"));

        public static string FormatPercentageToLongPrice(decimal value) => value.ToString("0.00####", CultureInfo.InvariantCulture) + "%";
    }
}
