namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>
        /// The length a phone number typed must have before its form's submit is enabled: its ten
        /// digits.
        /// </summary>
        public const int PhoneEntryValueMinLength = 10;
    }
}
