namespace Jalvitor.Udb.Mobile.Resources
{
    internal static partial class AppResources
    {
        /// <summary>
        /// The add-phone form's texts; the captions it upper-cases read an empty text where the
        /// store holds none (as TextResources' GetSafeStringValue).
        /// </summary>
        internal static string General_UpdateCaption => ResourceManager.GetString(nameof(General_UpdateCaption), Culture) ?? string.Empty;
        internal static string AddPhoneNumberDrawerPage_AddPhoneSKTitle => ResourceManager.GetString(nameof(AddPhoneNumberDrawerPage_AddPhoneSKTitle), Culture);
        internal static string AddPhoneNumberDrawerPage_InvalidPhoneErrorMessage => ResourceManager.GetString(nameof(AddPhoneNumberDrawerPage_InvalidPhoneErrorMessage), Culture);
        internal static string OnGoingChange_Message_Alert => ResourceManager.GetString(nameof(OnGoingChange_Message_Alert), Culture);
        internal static string OnGoingChange_Message_Title => ResourceManager.GetString(nameof(OnGoingChange_Message_Title), Culture);
        internal static string General_Yes => ResourceManager.GetString(nameof(General_Yes), Culture) ?? string.Empty;
        internal static string General_No => ResourceManager.GetString(nameof(General_No), Culture) ?? string.Empty;

        /// <summary>
        /// The address change screen's messages: a failed load, a ZIP code matching the mailing one.
        /// </summary>
        internal static string GENERAL_ERROR_MESSAGE_1 => ResourceManager.GetString(nameof(GENERAL_ERROR_MESSAGE_1), Culture);
        internal static string VALID_ZIPCODE_MESSAGE => ResourceManager.GetString(nameof(VALID_ZIPCODE_MESSAGE), Culture);
    }
}
