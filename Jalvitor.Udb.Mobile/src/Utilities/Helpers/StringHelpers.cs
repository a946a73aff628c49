using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The text store's entry as it stands (null when the store holds none).
    /// </summary>
    public static class StringHelpers
    {
        public static string GetNonGenericStringValue(IResourceManager resourceManager, string key) => resourceManager.GetKeyValueAsString(key);

        /// <summary>
        /// A number of that many digits as (XXX) XXX-XXXX; any other text as it is (ten digits,
        /// the only length PhoneDigits names, are what PhoneHelpers.FormatPhoneNo formats).
        /// </summary>
        public static string FormatPhoneNumber(this string phoneNumber, PhoneDigits digits)
            => Core.Utilities.Helpers.PhoneHelpers.FormatPhoneNo(phoneNumber, withParentheses: true);

        /// <summary>
        /// Whether the text is an SSN: nine digits, as XXX-XX-XXXX or without the dashes.
        /// </summary>
        public static bool SSNValidation(string ssn, IResourceManager resourceManager)
            => ssn != null && System.Text.RegularExpressions.Regex.IsMatch(ssn, @"^(\d{3}-\d{2}-\d{4}|\d{9})$");

        /// <summary>
        /// The SSN's message: the store's invalid-SSN text shown as a toast for a text that is no SSN,
        /// none for one that is; either is handed to the action after.
        /// </summary>
        public static void ToastMessage(string ssn, IResourceManager resourceManager, System.Action<string> executeAfterCompleted)
        {
            string message = SSNValidation(ssn, resourceManager) ? null : resourceManager["SSNInvalidMessage"];
            if (!string.IsNullOrEmpty(message))
                _ = Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.IToastService>().ShowToast(message);
            executeAfterCompleted?.Invoke(message);
        }

        /// <summary>A text to show: an entry the store holds none of shows as empty.</summary>
        public static string ShowData(string value) => value ?? string.Empty;
    }

    /// <summary>
    /// Regular-expression clean-ups of entered texts.
    /// </summary>
    public static class RegexExpressions
    {
        /// <summary>The text's digits alone ("123-45-6789" gives "123456789").</summary>
        public static string RemoveNonNumericCharacters(string value)
            => System.Text.RegularExpressions.Regex.Replace(value ?? string.Empty, "[^0-9]", string.Empty);
    }

    /// <summary>
    /// The credit report's figures as the screens show them.
    /// </summary>
    public static class UdbCreditScoreHelpers
    {
        /// <summary>
        /// The credit history's length in whole years, from its length in months ("30" gives "2");
        /// a value that is no number stays as it is.
        /// </summary>
        public static string GetCreditReportedYears(string monthsReported)
            => int.TryParse(monthsReported, out int months) ? (months / 12).ToString() : monthsReported;
    }

    /// <summary>The digits of a phone number: ten for a US number.</summary>
    public enum PhoneDigits
    {
        Ten = 10
    }

    /// <summary>The bank's line a contact screen calls: the contact centre.</summary>
    public enum PhoneNumberType
    {
        ContactCenter
    }
}
