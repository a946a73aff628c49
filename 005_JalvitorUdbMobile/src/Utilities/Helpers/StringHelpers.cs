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
